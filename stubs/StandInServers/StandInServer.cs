// Stands in for the MGS loyalty service, SMS gateway, CRM and discount-rules site (not the real servers).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandInServers
{
    public sealed class StandInServer : IDisposable
    {
#pragma warning disable CS0649 // filled by Newtonsoft
        internal sealed class Guest
        {
            public string customer_id, card_number, forename, surname, middlename, birthday, sex, status, color, phone, pin, photo;
            public int profile_id;
            public bool in_casino;
            public decimal cashless_balance;
            public Dictionary<string, int> points = new Dictionary<string, int>();
        }
        internal sealed class PointService { public string id, name, description; }
        internal sealed class Data
        {
            public string api_key, sms_apikey, crm_user, crm_pass;
            public List<PointService> point_services = new List<PointService>();
            public List<Guest> guests = new List<Guest>();
        }
#pragma warning restore CS0649

        const string Crm = "/crm/rest/v11_1/";
        internal readonly Data D;
        readonly int port;
        readonly HttpListener listener = new HttpListener();
        readonly object sync = new object();
        readonly HashSet<string> sessions = new HashSet<string>(), crmTokens = new HashSet<string>();
        readonly Dictionary<string, Guest> payTokens = new Dictionary<string, Guest>();
        readonly Dictionary<string, string> sms = new Dictionary<string, string>();
        readonly List<string> rules = new List<string>();

        public StandInServer(int port, string dataFile)
        {
            this.port = port;
            D = JsonConvert.DeserializeObject<Data>(File.ReadAllText(dataFile, Encoding.UTF8));
        }

        public string BaseUrl => "http://127.0.0.1:" + port;

        public void Start()
        {
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext c;
                    try { c = listener.GetContext(); } catch { return; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(c));
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose() { try { listener.Close(); } catch { } }

        public string LastSms(string phone) { lock (sync) return sms.TryGetValue(Digits(phone), out var m) ? m : null; }
        public IReadOnlyList<string> DiscountRules { get { lock (sync) return rules.ToList(); } }
        public void DropSessions() { lock (sync) sessions.Clear(); }

        void Handle(HttpListenerContext c)
        {
            var p = c.Response;
            (int code, string type, byte[] body) r;
            try
            {
                string b;
                using (var s = new StreamReader(c.Request.InputStream, Encoding.UTF8)) b = s.ReadToEnd();
                lock (sync) r = Route(c.Request, p, b);
            }
            catch (Exception e) { r = Text(500, e.Message); }
            try
            {
                p.StatusCode = r.code;
                p.ContentType = r.type;
                p.ContentLength64 = r.body.Length;
                p.OutputStream.Write(r.body, 0, r.body.Length);
                p.Close();
            }
            catch { p.Abort(); }
        }

        static (int, string, byte[]) Text(int code, string s) => (code, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes(s));
        static (int, string, byte[]) Json(int code, object o) => (code, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(o)));
        static JObject J(string b) => string.IsNullOrWhiteSpace(b) ? new JObject() : JObject.Parse(b);
        static string Digits(string s) => new string((s ?? "").Where(char.IsDigit).ToArray());
        static string Unescape(string s) => Uri.UnescapeDataString(s.Replace('+', ' '));
        Guest ById(JObject j) => D.guests.FirstOrDefault(g => g.customer_id == (string)j["customer_id"]);

        // Decoded as UTF-8 from the raw URL; the listener's own QueryString may decode with the system code page.
        static Dictionary<string, string> Query(string rawUrl)
        {
            var q = new Dictionary<string, string>();
            var i = rawUrl.IndexOf('?');
            if (i >= 0)
                foreach (var kv in rawUrl.Substring(i + 1).Split('&').Where(x => x.Length > 0).Select(x => x.Split(new[] { '=' }, 2)))
                    q[Unescape(kv[0])] = kv.Length > 1 ? Unescape(kv[1]) : "";
            return q;
        }

        (int, string, byte[]) Route(HttpListenerRequest q, HttpListenerResponse p, string b)
        {
            var path = q.Url.AbsolutePath;
            var get = q.HttpMethod == "GET";
            var post = q.HttpMethod == "POST";
            var qs = Query(q.RawUrl);

            if (get && path.StartsWith("/mgs/photo/"))
            {
                var g = D.guests.FirstOrDefault(x => x.photo != null && x.customer_id == path.Substring(11));
                return g == null ? Text(404, "Not found") : (200, "image/png", Convert.FromBase64String(g.photo));
            }
            if (post && path == "/mgs/v1/auth")
            {
                if ((string)J(b)["api_key"] != D.api_key) return Text(406, "Invalid api key");
                var s = Guid.NewGuid().ToString();
                sessions.Add(s);
                p.AppendHeader("Set-Cookie", "mgs-session=" + s + "; Path=/");
                return Text(200, "");
            }
            if (path.StartsWith("/mgs/v1/"))
            {
                if (!Regex.Matches(q.Headers["Cookie"] ?? "", @"mgs-session=([^;,\s]+)").Cast<Match>().Any(m => sessions.Contains(m.Groups[1].Value)))
                    return Text(401, "Unauthorized");
                return Mgs(q.HttpMethod + " " + path.Substring(8), J(b));
            }
            if (get && path == "/sms/send.php")
            {
                qs.TryGetValue("phones", out var phone);
                qs.TryGetValue("mes", out var mes);
                if (string.IsNullOrEmpty(phone) || string.IsNullOrEmpty(mes)) return Text(400, "ERROR = 1 (parameters error)");
                if (!qs.TryGetValue("apikey", out var key) || key != D.sms_apikey) return Text(401, "ERROR = 2 (invalid apikey)");
                sms[Digits(phone)] = mes;
                Console.WriteLine("SMS to " + phone.Trim() + ": " + mes);
                return Text(200, "OK - 1 SMS");
            }
            if (post && path == Crm + "oauth2/token")
            {
                var j = J(b);
                if ((string)j["grant_type"] != "password" || (string)j["username"] != D.crm_user || (string)j["password"] != D.crm_pass)
                    return Json(401, new { error = "invalid_grant", error_message = "Invalid grant or credentials" });
                var t = Guid.NewGuid().ToString();
                crmTokens.Add(t);
                return Json(200, new { access_token = t, expires_in = 3600, token_type = "bearer", refresh_token = Guid.NewGuid().ToString() });
            }
            if (get && path == Crm + "Contacts")
            {
                if (!crmTokens.Contains(q.Headers["OAuth-Token"] ?? ""))
                    return Json(401, new { error = "invalid_grant", error_message = "The access token provided is invalid." });
                var phone = qs.TryGetValue("filter[0][phone_mobile]", out var f) ? Digits(f) : "";
                var max = qs.TryGetValue("max_num", out var m) && int.TryParse(m, out var n) ? n : 20;
                var records = D.guests.Where(g => phone != "" && Digits(g.phone) == phone).Take(max)
                    .Select(g => new { id = "00000000-0000-0000-0000-" + Digits(g.customer_id).PadLeft(12, '0'), phone_mobile = g.phone, neon_id_c = g.customer_id });
                return Json(200, new { next_offset = -1, records });
            }
            if (post && path == "/delivery/v2/discount_rules")
            {
                try { JToken.Parse(b); } catch (JsonException e) { return Json(400, new { result = "error", message = e.Message }); }
                rules.Add(b);
                return Json(200, new { result = "ok" });
            }
            return Text(404, "Not found");
        }

        (int, string, byte[]) Mgs(string route, JObject j)
        {
            switch (route)
            {
                case "POST search/card":
                case "POST search/id":
                    var g = route.EndsWith("card") ? D.guests.FirstOrDefault(x => x.card_number == (string)j["card_number"]) : ById(j);
                    if (g == null) return Text(404, "Гость не найден");
                    return Json(200, new { g.profile_id, g.customer_id, image = g.photo == null ? null : BaseUrl + "/mgs/photo/" + g.customer_id,
                        g.status, g.color, g.forename, g.surname, g.middlename, g.birthday });
                case "GET search/guests_in_casino":
                    return Json(200, new { list = D.guests.Where(x => x.in_casino).Select(x => new { profile_id = x.profile_id.ToString(), x.customer_id,
                        x.status, forname = x.forename, x.surname, x.middlename, x.birthday, x.sex }) });
                case "GET payment/point_services":
                    return Json(200, D.point_services);
                case "POST payment/get_token":
                    g = ById(j);
                    if (g == null) return Text(404, "Гость не найден");
                    if ((string)j["pin"] != g.pin) return Text(406, "Неверный PIN-код");
                    var t = Guid.NewGuid().ToString("N");
                    payTokens[t] = g;
                    return Text(200, t);
                case "POST payment/balance":
                    g = ById(j);
                    if (g == null) return Text(404, "Гость не найден");
                    var pts = g.points.Select(kv => new { point_id = int.Parse(kv.Key), point_sum = kv.Value,
                        point_name = kv.Key == "3" ? "Баллы лояльности" : kv.Key == "4" ? "Комплименты" : "Баллы " + kv.Key });
                    return Json(200, new { balance = (int)decimal.Truncate(g.cashless_balance),
                        points = new[] { new { profile_id = g.profile_id.ToString(), points = JsonConvert.SerializeObject(pts) } } });
                case "POST payment/cash":
                case "POST payment/promo":
                    if (!payTokens.TryGetValue((string)j["auth_token"] ?? "", out g)) return Text(403, "Неверный токен");
                    var amount = (decimal?)j["amount"] ?? 0;
                    if (amount <= 0) return Text(500, "Некорректная сумма");
                    if (route.EndsWith("cash"))
                    {
                        if (amount > g.cashless_balance) return Text(423, "Недостаточно средств");
                        g.cashless_balance -= amount;
                    }
                    else
                    {
                        var id = (string)j["point_id"] ?? "";
                        g.points.TryGetValue(id, out var have);
                        if (have < amount) return Text(423, "Недостаточно баллов");
                        g.points[id] = have - (int)amount;
                    }
                    return Text(200, "");
            }
            return Text(404, "Not found");
        }
    }
}
