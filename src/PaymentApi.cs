/*
 * Wraps a JSON HTTP API for guest search, balances and payments, and also provides WCF pieces that
 * carry a customer token header. All calls share one static HttpClient and its CookieContainer.
 * Auth posts the configured API key and stores the session cookie from the reply in the static
 * Cookie string. SendJson attaches that cookie to each request and logs in again on a 401. The
 * public methods return a parsed result, or null or false, and set error to a fixed message for
 * certain status codes, or else to the server body or a network message. The inspector classes at
 * the end are separate from this path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Description;
using System.Threading;
using Newtonsoft.Json;

namespace Resto.Front.Api.MimeTo
{
    public static class PaymentApi
    {
        private const int DefaultRetryCount = 3;
        /// <summary>
        /// Pause that SendJson takes before its second attempt after an exception.
        /// </summary>
        private const int DefaultRetryIntervalMs = 1000;
        /// <summary>
        /// ClearSessionCookie looks up the cookie by this name so it can expire it.
        /// </summary>
        private const string SessionCookieName = "mgs-session";

        /// <summary>
        /// Only Auth takes this lock, so concurrent logins run one at a time; SendJson itself runs
        /// without it.
        /// </summary>
        private static readonly object Sync = new object();
        private static readonly CookieContainer CookieContainer = new CookieContainer();
        /// <summary>
        /// Static field initializers run in textual order, so CookieContainer is already assigned
        /// when CreateHttpClient reads it here.
        /// </summary>
        private static readonly HttpClient Http = CreateHttpClient();
        private static HttpClient CreateHttpClient()
        {
            var httpHandler = new HttpClientHandler()
            {
                CookieContainer = CookieContainer,
                UseCookies = true,
            };
            var httpClient = new HttpClient(httpHandler);
            // POST bodies go out at once instead of the client first waiting for a 100-Continue
            // reply.
            httpClient.DefaultRequestHeaders.ExpectContinue = false;
            return httpClient;
        }
        private static string BaseUrl =>
            Properties.Settings.Default.server?.TrimEnd('/');

        private static Uri ServerUri
        {
            get
            {
                // Throws on a blank setting; the only caller, ClearSessionCookie, catches and logs
                // this exception.
                if (string.IsNullOrWhiteSpace(Properties.Settings.Default.server))
                {
                    throw new InvalidOperationException("Не задан адрес сервера MGS (Settings.server)");
                }

                return new Uri(Properties.Settings.Default.server.TrimEnd('/') + @"/");
            }
        }

        /// <summary>
        /// Holds the session as a "name=value" string. A non-empty value makes EnsureAuth skip the
        /// login, and SendJson sends it as the raw Cookie header.
        /// </summary>
        public static string Cookie { get; set; }

        /// <summary>
        /// Keeps the part of the first Set-Cookie header before the first ';', so "mgs-session=abc;
        /// Path=/" becomes "mgs-session=abc". Only the name is logged. GetValues throws when there
        /// is no Set-Cookie header, and the catch then returns false with Cookie unchanged.
        /// </summary>
        private static bool HasSessionCookie(HttpResponseMessage response)
        {
            try
            {
                Cookie = response.Headers.GetValues("Set-Cookie").FirstOrDefault().Split(';')[0];
                PluginContext.Log.Info("HasSessionCookie " + Cookie.Split('=')[0]);
                CookieContainer.Add(new System.Net.Cookie(Cookie.Split('=')[0], Cookie.Split('=')[1], "/", "10.11.2.10"));
                return !string.IsNullOrEmpty(Cookie);
            }
            catch (Exception ex)
            {
                PluginContext.Log.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Expires the named cookie in the container only; the Cookie string keeps its old value
        /// until a later login replaces it. Any exception, such as a blank server setting, is
        /// logged and swallowed.
        /// </summary>
        private static void ClearSessionCookie()
        {
            try
            {
                var cookie = CookieContainer.GetCookies(ServerUri)[SessionCookieName];
                if (cookie != null)
                {
                    cookie.Expired = true;
                }
            }
            catch (Exception ex)
            {
                PluginContext.Log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// Аутентификация по API-ключу, получение mgs-session в CookieContainer.
        /// </summary>
        public static bool Auth(out string error)
        {
            lock (Sync)
            {
                try
                {
                    // Returns before any request is sent when the key is blank.
                    if (string.IsNullOrWhiteSpace(Properties.Settings.Default.api_key))
                    {
                        error = "Не задан API-ключ MGS (Settings.api_key)";
                        return false;
                    }

                    ClearSessionCookie();

                    var url = BaseUrl + "/v1/auth";
                    PluginContext.Log.Info("POST " + url);

                    Http.DefaultRequestHeaders.ExpectContinue = false;
                    using (var content = new StringContent(
                        JsonConvert.SerializeObject(new { api_key = Properties.Settings.Default.api_key }),
                        System.Text.Encoding.UTF8,
                        "application/json"))
                    using (var response = Http.PostAsync(url, content).Result)
                    {
                        // The body is read before the status checks because it may become the
                        // error text.
                        var body = response.Content.ReadAsStringAsync().Result;
                        PluginContext.Log.Info(string.Format("Auth status={0}", (int)response.StatusCode));

                        // Success needs both a 200 status and a readable Set-Cookie header; a 200
                        // without one falls through to the body-or-status error below.
                        if (response.StatusCode == HttpStatusCode.OK &&
                            HasSessionCookie(response))
                        {
                            error = null;
                            return true;
                        }

                        if (response.StatusCode == HttpStatusCode.NotAcceptable)
                        {
                            error = "Ошибка аутентификации в MGS";
                            PluginContext.Log.Error("MGS auth failed: invalid API key (406)");
                            return false;
                        }

                        error = string.IsNullOrWhiteSpace(body)
                            ? string.Format("Ошибка аутентификации в MGS ({0})", (int)response.StatusCode)
                            : body;
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    PluginContext.Log.Error(ex.ToString());
                    // An exception here means no usable reply, so MapNetworkError turns it into a
                    // connection message.
                    error = MapNetworkError(ex);
                    return false;
                }
            }
        }

        private static bool EnsureAuth(out string error)
        {
            // Any non-empty Cookie is reused without checking it; an expired session shows up
            // later as a 401 inside SendJson.
            if (!string.IsNullOrEmpty(Cookie))
                {
                    error = null;
                    return true;
                }

                return Auth(out error);
        }

        public static MgsCustomer SearchByCard(string cardNumber, out string error)
        {
            // SendJson returns null on any failure. Only a 404 is replaced with the not-found
            // text; other failures keep SendJson's error.
            var raw = SendJson("POST", "/v1/search/card", new { card_number = cardNumber }, out error, out int statusCode, false);
            if (raw == null)
            {
                if (statusCode == 404)
                    error = "Гость не найден";
                return null;
            }

            // A body of "null" produces the empty-response error from DeserializeOrError.
            return DeserializeOrError<MgsCustomer>(raw, out error);
        }

        public static MgsCustomer SearchById(string customerId, out string error)
        {
            var raw = SendJson("POST", "/v1/search/id", new { customer_id = customerId }, out error, out int statusCode, false);
            if (raw == null)
            {
                // 404 and 406 both map to the same not-found message.
                if (statusCode == 404)
                    error = "Гость не найден";
                else if (statusCode == 406)
                    error = "Гость не найден";
                return null;
            }

            return DeserializeOrError<MgsCustomer>(raw, out error);
        }

        public static List<MgsGuestInCasino> GetGuestsInCasino(out string error)
        {
            var raw = SendJson("GET", "/v1/search/guests_in_casino", null, out error, out int statusCode, false);
            if (raw == null)
            {
                if (statusCode == 404)
                    error = "Список гостей не найден";
                return null;
            }

            var response = DeserializeOrError<MgsGuestsInCasinoResponse>(raw, out error);

            // Null when parsing fails. If the JSON has no "list" field, this is also null, but
            // error stays null.
            return response?.list;
        }

        public static List<MgsPointService> GetPointServices(out string error)
        {
            var raw = SendJson("GET", "/v1/payment/point_services", null, out error, out int statusCode, false);
            if (raw == null)
            {
                if (statusCode == 404)
                    error = "Каталог сервисов не найден";
                return null;
            }

            // The endpoint is parsed as a top-level JSON array.
            return DeserializeOrError<List<MgsPointService>>(raw, out error);
        }

        public static string GetToken(string customerId, string pin, out string error)
        {
            // SendJson redacts both the logged request and the logged reply for this path, because
            // the path contains "get_token".
            var raw = SendJson("POST", "/v1/payment/get_token", new { customer_id = customerId, pin = pin }, out error, out int statusCode, false );
            if (raw == null)
            {
                if (statusCode == 406)
                    error = "Неверный PIN-код";
                return null;
            }

            // The whole trimmed body is the token and is not parsed as JSON; a whitespace-only
            // body becomes an error.
            var token = raw?.Trim();
            if (string.IsNullOrEmpty(token))
            {
                error = "Пустой токен авторизации";
                return null;
            }

            error = null;
            return token;
        }

        public static MgsBalance GetBalance(string customerId, out string error, string token = null)
        {
            // When token is null, auth_token is left out of the JSON entirely, because SendJson
            // ignores null values when serializing.
            var raw = SendJson("POST", "/v1/payment/balance", new { customer_id = customerId, auth_token = token }, out error, out int statusCode, false);
            if (raw == null)
            {
                if (statusCode == 500)
                    error = "Ошибка получения баланса";
                return null;
            }

            var balance = DeserializeOrError<MgsBalance>(raw, out error);
            // Fills ParsedPoints on each profile from its string-encoded points.
            balance?.ParsePoints();
            return balance;
        }

        public static bool Cash(double amount, string token, IEnumerable<string> items, out string error, string service = "2")
        {
            // Midpoint values round away from zero, for example 0.125 becomes 0.13.
            amount = Math.Round(amount, 2, MidpointRounding.AwayFromZero);
            // With expectEmptyBody the success result is string.Empty, so raw is not used and the
            // outcome is judged by statusCode alone. A null items list is sent as an empty
            // check_items array.
            var raw = SendJson("POST", "/v1/payment/cash", new{ amount = amount, auth_token = token, service =service, check_items = items?.ToArray() ?? Array.Empty<string>() }, out error, out int statusCode, expectEmptyBody: true);
            if (statusCode == 200)
            {
                error = null;
                return true;
            }

            // statusCode stays 0 when no reply arrived (failed login or exception), and that case
            // reaches the last branch, which keeps SendJson's error.
            if (statusCode == 423)
                error = "Недостаточно средств";
            else if (statusCode == 500)
            {
                // Judged on the rounded amount, so 0.004 rounds to 0 and reports an incorrect
                // amount.
                if (amount <= 0)
                    error = "Некорректная сумма";
                else
                    error = "Ошибка списания";
            }
            else if (string.IsNullOrEmpty(error))
                error = "Ошибка списания";

            return false;
        }

        public static bool Promo(int pointId, int pointServiceId, string description, int amount, string token, out string error)
        {
            // Same status handling as Cash, but the amount is an integer and is sent without
            // rounding.
            var raw = SendJson("POST", "/v1/payment/promo", new { point_id = pointId,point_service_id = pointServiceId, description = description, amount= amount, auth_token= token }, out error, out int statusCode, expectEmptyBody: true);
            if (statusCode == 200)
            {
                error = null;
                return true;
            }

            if (statusCode == 423)
                error = "Недостаточно баллов";
            else if (statusCode == 500)
                error = "Ошибка списания баллов";
            else if (string.IsNullOrEmpty(error))
                error = "Ошибка списания баллов";

            return false;
        }

        /// <summary>
        /// An empty body or JSON null deserializes to null and gets the empty-response message; a
        /// parse exception is logged and gets the parse-error message.
        /// </summary>
        private static T DeserializeOrError<T>(string body, out string error) where T : class
        {
            try
            {
                var obj = JsonConvert.DeserializeObject<T>(body);
                if (obj == null)
                {
                    error = "Пустой ответ MGS";
                    return null;
                }

                error = null;
                return obj;
            }
            catch (Exception ex)
            {
                PluginContext.Log.Error(ex.ToString());
                error = "Ошибка разбора ответа MGS";
                return null;
            }
        }

        /// <summary>
        /// Sends one request with the session cookie. Returns the body on 200, or null with error
        /// set. A 401 triggers one re-login and a retry. A thrown exception is retried once after
        /// DefaultRetryIntervalMs, except for a write-off. Both cases share the same two attempts.
        /// </summary>
        private static string SendJson(string method, string path, object request, out string error, out int statusCode, bool expectEmptyBody = false)
        {
            // Both outs are set first, so every early return has defined values; a statusCode of 0
            // tells callers that no HTTP reply was received.
            statusCode = 0;
            error = null;

            if (!EnsureAuth(out error))
                return null;

            // With attempts set to 1, the <= test gives two passes, attempt 0 and attempt 1.
            var attempts = 1;
            Exception lastNetworkError = null;

            for (var attempt = 0; attempt <= attempts; attempt++)
            {
                try
                {
                    // The URL and JSON are rebuilt on each pass.
                    var url = BaseUrl + "/" + path.TrimStart('/');
                    var json = request == null
                        ? null
                        : JsonConvert.SerializeObject(request, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

                    string logBody = json;
                    if (logBody != null && path.IndexOf("get_token", StringComparison.OrdinalIgnoreCase) >= 0)
                        logBody = "[redacted]";

                    PluginContext.Log.Info(method + " " + url + (logBody != null ? Environment.NewLine + logBody : ""));

                    using (var req = new HttpRequestMessage(new HttpMethod(method), url))
                    {
                        if (method != "GET")
                        {
                            // A non-GET request always carries a body, "{}" when request is null.
                            req.Content = new StringContent(json ?? "{}", System.Text.Encoding.UTF8, "application/json");
                        }

                        // Cookie is read on each pass, so the retry after a 401 sends the cookie
                        // from the new login.
                        req.Headers.Add("Cookie", Cookie);

                        using (var response = Http.SendAsync(req).Result)
                        {
                            // Set before the body is read, so the caller still sees the status if
                            // reading throws.
                            statusCode = (int)response.StatusCode;
                            var body = response.Content.ReadAsStringAsync().Result;

                            if (!string.IsNullOrWhiteSpace(body))
                                PluginContext.Log.Info(path.IndexOf("get_token", StringComparison.OrdinalIgnoreCase) >= 0 ? "[redacted]" : body);
                            else
                                PluginContext.Log.Info(string.Format("Response {0}", (int)response.StatusCode));

                            // On a 401 the loop continues to the second pass after a fresh login.
                            // A second 401 ends the loop with lastNetworkError still null, so the
                            // error becomes MapNetworkError's no-connection text.
                            if (statusCode == 401)
                            {
                                PluginContext.Log.Info("MGS session expired (401), re-auth");
                                ClearSessionCookie();
                                if (!Auth(out error))
                                    return null;
                                continue;
                            }

                            if (statusCode == 200)
                            {
                                error = null;
                                return expectEmptyBody ? string.Empty : body;
                            }

                            // Any other status returns at once, with no retry, using the body or a
                            // status-code message as the error.
                            error = string.IsNullOrWhiteSpace(body)
                                ? string.Format("Ошибка MGS ({0})", statusCode)
                                : body;
                            return null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    lastNetworkError = ex;
                    PluginContext.Log.Error(ex.ToString());
                    // The write-offs (cash and promo, the calls that expect an empty body) are not
                    // sent again: the server may have taken the first one before the failure.
                    if (expectEmptyBody)
                        break;
                    // Sleeps only between passes, never after the last one.
                    if (attempt < attempts)
                    {
                        Thread.Sleep(DefaultRetryIntervalMs);
                    }
                }
            }

            // Reached after exceptions use up both passes, after a write-off breaks out, or after
            // two 401 replies.
            error = MapNetworkError(lastNetworkError);
            return null;
        }

        private static string MapNetworkError(Exception ex)
        {
            if (ex == null)
                return "Нет соединения с интернетом";

            // The inner exception message is preferred because HttpClient wraps the underlying
            // socket or web error.
            var message = ex.InnerException?.Message ?? ex.Message;

            try
            {
                // A message that names the server host is shown as a plain no-connection text; a
                // failed Uri parse is ignored and the raw message is returned.
                var serverHost = new Uri(Properties.Settings.Default.server).Host;
                if (!string.IsNullOrEmpty(serverHost) &&
                    message.IndexOf(serverHost, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    return "Нет соединения с интернетом";
                }
            }
            catch
            {
                // ignore
            }

            return message;
        }
    }

    /// <summary>
    /// Newtonsoft.Json fills these properties by matching JSON field names.
    /// </summary>
    public class MgsCustomer
    {



        public int profile_id { get; set; }
        public string customer_id { get; set; }
        public string image { get; set; }
        public string status { get; set; }
        public string color { get; set; }
        public string forename { get; set; }
        public string surname { get; set; }
        public string middlename { get; set; }
        public string birthday { get; set; }
    }
    /// <summary>
    /// Holds the response object of the guests_in_casino endpoint; GetGuestsInCasino returns only
    /// its list.
    /// </summary>
    public class MgsGuestsInCasinoResponse
    {
        public List<MgsGuestInCasino> list { get; set; }
    }

    /// <summary>
    /// Every field is a string, so numbers and flags in the reply are kept as text.
    /// </summary>
    public class MgsGuestInCasino
    {
        public string profile_id { get; set; }
        public string customer_id { get; set; }
        public string status { get; set; }
        public string forname { get; set; }
        public string surname { get; set; }
        public string middlename { get; set; }
        public string birthday { get; set; }
        public string time_visit { get; set; }
        public string last_visit { get; set; }
        public string sex { get; set; }
        public string nationality_name { get; set; }
        public string nationality_code { get; set; }
        public string nationality { get; set; }
        public string location_name { get; set; }
        public string resident { get; set; }
    }

    public class MgsPointService
    {
        public string id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string is_gaming_service { get; set; }

        public string points { get; set; }
        public string canBeRename { get; set; }

        public string date_create { get; set; }
        public string usr_id { get; set; }
        public string user_name { get; set; }
    }
    /// <summary>
    /// Holds the balance reply. Each profile's points field arrives as a JSON string that contains
    /// an array, and ParsePoints decodes it.
    /// </summary>
    public class MgsBalance
    {
        public int balance { get; set; }

        public List<MgsPointProfile> points { get; set; }

        /// <summary>
        /// Decodes each non-blank points string into ParsedPoints. A string that fails to parse is
        /// logged and leaves that profile's ParsedPoints null, while the other profiles are still
        /// processed.
        /// </summary>
        public void ParsePoints()
        {
            if (points == null) return;

            foreach (var profile in points)
            {
                if (!string.IsNullOrWhiteSpace(profile.points))
                {
                    try
                    {
                        profile.ParsedPoints = JsonConvert.DeserializeObject<List<MgsPointType>>(profile.points);
                    }
                    catch (Exception ex)
                    {
                        PluginContext.Log.Error("Failed to parse points JSON string: " + ex);
                    }
                }
            }
        }
    }
    public class MgsPointProfile
    {
        public string profile_id { get; set; }
        public string points { get; set; }

        // не парсится из JSON автоматически — парсим вручную
        [JsonIgnore]
        public List<MgsPointType> ParsedPoints { get; set; }
    }

    public class MgsPointType
    {
        public int point_id { get; set; }
        public int point_sum { get; set; }
        public string point_name { get; set; }
    }

    /// <summary>
    /// A WCF client inspector that relays a customer token. AfterReceiveReply stores the
    /// igs-customer-token header from a reply, and BeforeSendRequest writes the stored value onto
    /// each outgoing request, so a token received once is sent with later calls through the same
    /// instance.
    /// </summary>
    public class HttpHeaderMessageInspector : IClientMessageInspector
    {
        private string Token { get; set; }
        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            // The cast expects the reply to carry an HTTP response property.
            var headers = ((HttpResponseMessageProperty)reply.Properties[HttpResponseMessageProperty.Name]).Headers;
            foreach (var key in headers.AllKeys)
            {
                if (key == "igs-customer-token")
                    Token = headers[key];
            }
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // Adds an HTTP request property when the message has none, so the header below can be
            // set.
            if (request.Properties.Count == 0 ||
                request.Properties[HttpRequestMessageProperty.Name] == null)
            {
                request.Properties.Add(HttpRequestMessageProperty.Name, new HttpRequestMessageProperty());
            }

            ((HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name]).Headers["igs-customer-token"] = Token;
            // No correlation state is needed, because AfterReceiveReply does not use it.
            return null;
        }
    }

    /// <summary>
    /// Добавляет заголовок к запросу
    /// </summary>
    public class AddHttpHeaderMessageEndpointBehavior : IEndpointBehavior
    {
        /// <summary>
        /// One inspector is created per behavior instance, so the stored token is shared by every
        /// client that uses this behavior.
        /// </summary>
        private IClientMessageInspector HttpHeaderMessageInspector;
        public AddHttpHeaderMessageEndpointBehavior()
        {
            HttpHeaderMessageInspector = new HttpHeaderMessageInspector();
        }
        /// <summary>
        /// Only the client side is customised; this method and the dispatch and validation methods
        /// below are left empty.
        /// </summary>
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.ClientMessageInspectors.Add(HttpHeaderMessageInspector);
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
