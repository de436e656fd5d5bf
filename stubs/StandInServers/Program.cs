// Stands in for the MGS loyalty service, SMS gateway, CRM and discount-rules site (not the real servers).
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace StandInServers
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            var port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            var file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "guests.json");
            using (var s = new StandInServer(port, file))
            {
                s.Start();
                var b = s.BaseUrl;
                Console.WriteLine($"Stand-in servers listening on {b}/\nPlug-in settings:\n" +
                    $"  server        = {b}/mgs\n  api_key       = {s.D.api_key}\n" +
                    $"  sms_url       = {b}/sms/send.php?phones={{phone}}&mes={{message}}&apikey={s.D.sms_apikey}\n" +
                    $"  crm_url       = {b}/crm/rest/v11_1\n  crm_user      = {s.D.crm_user}\n  crm_pass      = {s.D.crm_pass}\n" +
                    $"  settings_path = {b}/delivery/v2/discount_rules?secret_key=test\nPress Enter or Ctrl+C to stop.");
                if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
