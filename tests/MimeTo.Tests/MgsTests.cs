using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Resto.Front.Api.MimeTo.Properties;
using Xunit;

namespace Resto.Front.Api.MimeTo.Tests
{
    /// <summary>
    /// The plug-in's calls to the outside servers, against the stand-in of stubs/StandInServers.
    /// </summary>
    public class MgsTests : PluginTest
    {
        [Fact]
        public void FindsAGuestByCardWithPhotoAndBalancesOfTheConfiguredPoints()
        {
            var customer = Assert.Single(Helper.GetClientsWithImage(new SearchData { card = "7000100001" }, out var error));
            Assert.Null(error);
            Assert.Equal("100001", customer.CustomerData.CustomerId);
            Assert.Equal("7000100001", customer.CustomerData.CardNumber);
            Assert.Equal("Петров Иван Сергеевич", customer.fio);
            Assert.Equal("15.06.1985", customer.birthday);
            Assert.NotEmpty(customer.image);
            Assert.True(customer.CustomerData.LoyaltyPointsAvailable > 0);
            Assert.True(customer.CustomerData.CompBalance > 0);
            Assert.NotEqual(customer.CustomerData.LoyaltyPointsAvailable, (int)customer.CustomerData.CompBalance);
        }

        [Fact]
        public void FindsAGuestByCustomerNumber()
        {
            var customer = Assert.Single(Helper.GetClients(new SearchData { id = "100002" }, out var error));
            Assert.Null(error);
            Assert.Equal("Platinum", customer.MembershipTypeName);
            Assert.Equal(100002, customer.Number);
        }

        [Fact]
        public void ListsTheGuestsInTheCasinoWithTheirSex()
        {
            var guests = Helper.GetClients(new SearchData(), out var error);
            Assert.Null(error);
            Assert.Equal(new[] { "100001", "100002" }, guests.Select(g => g.CustomerId));
            Assert.Equal(new[] { Genders.Male, Genders.Female }, guests.Select(g => g.Gender).ToArray());
        }

        [Fact]
        public void AnUnknownCardIsNotFound()
        {
            Assert.Null(Helper.GetClientsWithImage(new SearchData { card = "0000" }, out var error));
            Assert.Equal("Гость не найден", error);
        }

        [Fact]
        public void PaysWithLoyaltyAndComplimentaryPointsAndTheCashlessBalance()
        {
            var customer = Guest("100001");
            var data = customer.CustomerData;
            // Balances are read first, so each check is relative and holds whatever earlier facts
            // have spent from guest 100001.
            var (loyalty, comp, cashless) = (data.LoyaltyPointsAvailable, data.CompBalance, data.CashlessBalance);

            // Paying 10.5 loyalty points is expected to take 11, so a fractional amount costs the
            // next whole point.
            Assert.True(Helper.Pay(PayType.Loyalty, 10.5m, customer, out var error, "1234"), error);
            Assert.Equal(loyalty - 11, data.LoyaltyPointsAvailable);
            Assert.True(Helper.Pay(PayType.Complimentary, 20, customer, out error, "1234"), error);
            Assert.Equal(comp - 20, data.CompBalance);
            Assert.True(Helper.Pay(PayType.Cashless, 300, customer, out error, "1234", AddOrder(300)), error);
            Assert.Equal(cashless - 300, data.CashlessBalance);
        }

        [Fact]
        public void RefusesAWrongPinAndAnAmountAboveTheBalance()
        {
            var customer = Guest("100001");
            Assert.False(Helper.Pay(PayType.Loyalty, 10, customer, out var error, "9999"));
            Assert.Equal("Неверный PIN-код", error);
            // The complimentary write-off goes through payment/promo and the cashless one through
            // payment/cash, and their two different 423 messages show which route refused.
            Assert.False(Helper.Pay(PayType.Complimentary, 1000000, customer, out error, "1234"));
            Assert.Equal("Недостаточно баллов", error);
            Assert.False(Helper.Pay(PayType.Cashless, 1000000, customer, out error, "1234"));
            Assert.Equal("Недостаточно средств", error);
        }

        [Fact]
        public void AWriteOffWhoseAnswerIsLostIsNotSentAgain()
        {
            // Port 0 lets the system pick a free port. The fake reads each request once and closes
            // the connection unanswered, so every call loses its reply.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var requests = 0;
            Task.Run(() =>
            {
                while (true)
                    using (var client = listener.AcceptTcpClient())
                    {
                        client.GetStream().Read(new byte[65536], 0, 65536);
                        Interlocked.Increment(ref requests);
                    }
            });
            // With an invented session cookie, the plug-in goes straight to the write-off, which
            // keeps the count at one request; finally restores the real cookie for later facts.
            var cookie = PaymentApi.Cookie;
            PaymentApi.Cookie = "mgs-session=taken";
            try
            {
                // Cash must fail and send exactly one request: a write-off whose answer is lost
                // may already have been applied, so a second send could charge twice.
                using (Set("server", "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/mgs"))
                    Assert.False(PaymentApi.Cash(300, "token", null, out _));
                Assert.Equal(1, requests);
            }
            finally
            {
                PaymentApi.Cookie = cookie;
                listener.Stop();
            }
        }

        [Fact]
        public void ListsThePointServices()
        {
            var services = PaymentApi.GetPointServices(out var error);
            Assert.Null(error);
            Assert.Equal(new[] { "2 - Ресторан", "7 - Бар" }, services.Select(x => x.id + " - " + x.name));
        }

        [Fact]
        public void AWrongApiKeyIsRefused()
        {
            using (Set("api_key", "wrong-key"))
            {
                Assert.False(PaymentApi.Auth(out var error));
                Assert.Equal("Ошибка аутентификации в MGS", error);
            }
        }

        [Fact]
        public void ASessionTheServerForgotLogsInOnceAgain()
        {
            Assert.True(PaymentApi.Auth(out _));
            Servers.DropSessions();
            Assert.NotNull(PaymentApi.GetPointServices(out var error));
            Assert.Null(error);
            Assert.Single(Host.LogLines, l => l.Contains("MGS session expired (401), re-auth"));
        }

        [Fact]
        public void TheSmsCodeReachesTheGuestsPhone()
        {
            Helper.SendSms("+79990000002", "1357");
            Assert.Equal("1357", Servers.LastSms("+79990000002"));
        }

        [Fact]
        public void TheCrmGivesTheCustomerIdOfAKnownPhoneOnly()
        {
            Assert.Equal("100002", Crm.GetNeonId("+79990000002"));
            Assert.Null(Crm.GetNeonId("+70000000000"));
            // A wrong password makes the CRM token request fail with 401, which is expected to
            // give null, the same as an unknown phone.
            using (Set("crm_pass", "wrong"))
                Assert.Null(Crm.GetNeonId("+79990000002"));
        }
    }
}
