using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using Resto.Front.Api.Host;
using Resto.Front.Api.MimeTo.Properties;
using StandInServers;
using Xunit;

// The tests share PluginContext, MimeTo.Storage, PaymentApi's session and the stand-in servers' state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Resto.Front.Api.MimeTo.Tests
{
    /// <summary>
    /// A new in-memory front with a cashier and an empty guest-link storage for each test, and the stand-in
    /// servers that App.config points the plug-in at, started once.
    /// </summary>
    public abstract class PluginTest : IDisposable
    {
        protected static readonly StandInServer Servers = Start();

        protected readonly InMemoryHost Host = new InMemoryHost();
        protected readonly User Cashier;
        protected readonly ProductCategory Kitchen;
        private readonly string storageFile = Path.GetTempFileName();

        protected PluginTest()
        {
            MimeTo.Storage = new ListStorage<NeonData>(storageFile);
            Cashier = Host.AddUser("Иванова", "Кассир");
            MimeTo.CurrentUser = Cashier;
            Kitchen = Host.AddCategory("Кухня");
            Host.AddDiscountType(Settings.Default.discount_type);
        }

        private static StandInServer Start()
        {
            // Mono's settings provider doesn't read the test assembly's config, so its values are applied here.
            var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/" + typeof(Settings).FullName);
            foreach (SettingElement setting in section.Settings)
                Settings.Default[setting.Name] = Convert.ChangeType(setting.Value.ValueXml.InnerText,
                    Settings.Default.Properties[setting.Name].PropertyType, CultureInfo.InvariantCulture);
            var servers = new StandInServer(new Uri(Settings.Default.server).Port, "guests.json");
            servers.Start();
            return servers;
        }

        protected static Customer Guest(string customerId)
            => Helper.GetClientsWithImage(new SearchData { id = customerId }, out _).Single();

        protected Order AddOrder(params decimal[] sums)
        {
            var order = Host.AddOrder();
            foreach (var sum in sums)
                order.AddItem("Блюдо", Kitchen, sum);
            return order;
        }

        protected NeonData Link(Order order, string customerId, Actions action = Actions.Discount)
        {
            var data = new NeonData { orderId = order.Id, customer = Guest(customerId), action = action };
            MimeTo.Storage.AddData(data, false);
            return data;
        }

        /// <summary>Sets a setting for the length of a test.</summary>
        protected static IDisposable Set(string name, object value)
        {
            var old = Settings.Default[name];
            Settings.Default[name] = value;
            return System.Reactive.Disposables.Disposable.Create(() => Settings.Default[name] = old);
        }

        public void Dispose() => File.Delete(storageFile);
    }
}
