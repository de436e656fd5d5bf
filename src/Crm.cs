using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Resto.Front.Api.MimeTo.Properties;

namespace Resto.Front.Api.MimeTo
{
    /// <summary>
    /// Client for the CRM's REST API (version 11.1, setting crm_url): finds the MGS customer id of the
    /// contact with a phone. Every call blocks on .Result, as PaymentApi's do.
    /// </summary>
    public static class Crm
    {
        /// <summary>
        /// The contact field that holds the guest's customer id in MGS.
        /// </summary>
        private const string NeonIdField = "neon_id_c";

        private static readonly HttpClient Http = new HttpClient();

        /// <summary>
        /// Null when no contact has the phone or the CRM can't be reached; the caller then goes on without
        /// a guest.
        /// </summary>
        public static string GetNeonId(string phone)
        {
            try
            {
                var url = Settings.Default.crm_url.TrimEnd('/');
                var login = JsonConvert.SerializeObject(new
                {
                    grant_type = "password",
                    client_id = "sugar",
                    client_secret = "",
                    username = Settings.Default.crm_user,
                    password = Settings.Default.crm_pass,
                    platform = "base"
                });
                string token;
                using (var content = new StringContent(login, System.Text.Encoding.UTF8, "application/json"))
                using (var response = Http.PostAsync(url + "/oauth2/token", content).Result)
                {
                    var body = response.Content.ReadAsStringAsync().Result;
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        Helper.Error("CRM login failed (" + (int)response.StatusCode + "): " + body);
                        return null;
                    }
                    token = JObject.Parse(body).Value<string>("access_token");
                }

                var query = "/Contacts?filter%5B0%5D%5Bphone_mobile%5D=" + Uri.EscapeDataString(phone) + "&fields=" + NeonIdField + "&max_num=1";
                using (var request = new HttpRequestMessage(HttpMethod.Get, url + query))
                {
                    request.Headers.Add("OAuth-Token", token);
                    using (var response = Http.SendAsync(request).Result)
                    {
                        var body = response.Content.ReadAsStringAsync().Result;
                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            Helper.Error("CRM contacts failed (" + (int)response.StatusCode + "): " + body);
                            return null;
                        }
                        var id = JObject.Parse(body)["records"]?.FirstOrDefault()?.Value<string>(NeonIdField);
                        Helper.Info("CRM id for " + phone + ": " + id, 1);
                        return string.IsNullOrEmpty(id) ? null : id;
                    }
                }
            }
            catch (Exception ex)
            {
                Helper.Error("CRM not reached: " + ex);
                return null;
            }
        }
    }
}
