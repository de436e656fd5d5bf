/*
 * Drives MimeTo's order rules against the test host: status discounts set and cleared on an order,
 * the bill with its footer lines, new delivery orders, guest lookup from an order's external data,
 * and splitting an order between cash registers. Every check goes through the shared Host. Plugin
 * is one instance created without its constructor and shared by all tests. Its non-public bill
 * handlers are reached through reflection, and delivery events are fed straight into OnNext.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Resto.Front.Api.Data.Cheques;
using Resto.Front.Api.Data.Common;
using Resto.Front.Api.Data.Orders;
using Resto.Front.Api.Data.Security;
using Resto.Front.Api.Data.View;
using Resto.Front.Api.Host;
using Resto.Front.Api.UI;
using Xunit;

namespace Resto.Front.Api.MimeTo.Tests
{
    /// <summary>
    /// What MimeTo does to the host's orders.
    /// </summary>
    public class OrderRulesTests : PluginTest
    {
        // MimeTo's constructor starts the WPF dispatcher, which Mono lacks; these methods use none of its state.
        private static readonly MimeTo Plugin = (MimeTo)FormatterServices.GetUninitializedObject(typeof(MimeTo));

        /// <summary>
        /// Fetches the order again from Host on every call, so each plugin call sees the host's
        /// current state, including discounts applied by an earlier call. The host itself serves as
        /// the operation service.
        /// </summary>
        private (IOrder, IOperationService, IViewManager) Context(Order order) => (Host.GetOrderById(order.Id), Host, Host.ViewManager);

        // The host reaches the bill handlers through the subscriptions of MimeTo's constructor.
        private static object Call(string handler, object argument)
            => typeof(MimeTo).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Plugin, new[] { argument });

        [Fact]
        public void TheDiscountActionPutsTheStatusDiscountOnTheOrderAndClearDiscountTakesItOff()
        {
            var order = AddOrder(1000, 55);
            var data = Link(order, "100001");

            // Link was given no action here, so the order takes the discount path. One call both
            // applies the discount and writes the guest's number and surname into the order's
            // external data.
            MimeTo.SetPaymentTypes(data, Context(order));
            Assert.Equal(105, Assert.Single(Host.GetOrderById(order.Id).AppliedDiscounts).DiscountSum);
            Assert.Equal("100001", Host.TryGetOrderExternalDataByKey(order, "NeonCustomerNumber"));
            Assert.Equal("Петров", Host.TryGetOrderExternalDataByKey(order, "MGS_surname"));

            // A predefined sum overrides the status amount. The Single check after the second call
            // shows the discount is replaced, not added alongside the first.
            data.predefined_discount = 50;
            MimeTo.SetPaymentTypes(data, Context(order));
            Assert.Equal(50, Assert.Single(Host.GetOrderById(order.Id).AppliedDiscounts).DiscountSum);

            MimeTo.ClearDiscount(Host, Host.GetOrderById(order.Id));
            Assert.Empty(Host.GetOrderById(order.Id).AppliedDiscounts);
        }

        [Fact]
        public void TheBillGetsThePredefinedDiscountAndThePreChequeTakesItOffTheSumToPayOnce()
        {
            var order = AddOrder(1000, 50);
            Link(order, "100001").predefined_discount = 70;

            // The handler takes one tuple of order, user, operation service and view manager,
            // matching the bill subscription's argument.
            Call("BeforeOrderBill", (Host.GetOrderById(order.Id), (IUser)Cashier, (IOperationService)Host, (IViewManager)Host.ViewManager));
            Assert.Equal(70, Assert.Single(Host.GetOrderById(order.Id).AppliedDiscounts).DiscountSum);

            // The handler is given only the order id. The test reads the text value of every
            // element before the footer.
            var lines = ((BillCheque)Call("BillChequePrinting", order.Id)).BeforeFooter.Elements().Select(e => e.Value).ToList();
            Assert.Contains("Скидка по статусу 10.00% - 70.00 руб.", lines);
            // 980 is the order's 1000 and 50 less the 70 taken off once; taking the discount off
            // twice would show 910.
            Assert.Contains("Итого к оплате - 980.00", lines);
        }

        [Fact]
        public void ANewDeliveryOrderGetsItsGuestAtOnceAndOneWithoutAGuestIsLeftAlone()
        {
            var linked = Host.AddDeliveryOrder("+79990000002");
            linked.AddItem("Блюдо", Kitchen, 1000);
            var plain = Host.AddDeliveryOrder(null);
            // The ten-second bound fails the test if handling the two creation events blocks or
            // waits on a slow lookup.
            var watch = Stopwatch.StartNew();

            // Both events arrive as Created, in the same way the host's delivery subscription
            // would send them.
            Plugin.OnNext(new EntityChangedEventArgs<IDeliveryOrder>(Host.GetDeliveryOrderById(linked.Id), EntityEventType.Created));
            Plugin.OnNext(new EntityChangedEventArgs<IDeliveryOrder>(Host.GetDeliveryOrderById(plain.Id), EntityEventType.Created));

            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), watch.Elapsed.ToString());
            Assert.Equal(200, Assert.Single(Host.GetOrderById(linked.Id).AppliedDiscounts).DiscountSum);
            // An order with no phone gets no storage entry and, per the next assertion, logs no
            // error.
            Assert.Null(MimeTo.Storage.GetData(plain.Id));
            Assert.DoesNotContain(Host.LogLines, l => l.StartsWith("ERROR"));
        }

        [Fact]
        public void ADeliveryOrderGetsTheGuestOfItsClientsPhoneFromTheCrmWithTheOrderedAction()
        {
            // Of the two phones, the guest comes from the one passed with true (+79990000002 gives
            // 100002), not from the first.
            var order = Host.AddDeliveryOrder(null, new Phone("+79990000009", false), new Phone("+79990000002", true));
            order.AddItem("Блюдо", Kitchen, 500);
            // The LOYALTY_BONUS value of the action key maps to Actions.Loyalty. The cash payment
            // added next is expected to be removed.
            Host.AddOrderExternalData("action", "LOYALTY_BONUS", true, order, null);
            Host.AddExternalPayment(order.Id, new PaymentType("Наличные"), 500);

            Plugin.CheckExternalData(Host.GetOrderById(order.Id), Host);

            var data = MimeTo.Storage.GetData(order.Id);
            Assert.Equal("100002", data.customer.CustomerData.CustomerId);
            Assert.Equal(Actions.Loyalty, data.action);
            Assert.Empty(Host.GetOrderById(order.Id).Payments);
        }

        [Fact]
        public void AnOrderWithTheGuestsNumberGetsThatGuestBeforeTheCrm()
        {
            var order = Host.AddDeliveryOrder("+79990000002");
            // The guest's number in external data wins over the phone, and discount_sum becomes
            // predefined_discount with the Discount action.
            Host.AddOrderExternalData("NeonCustomerNumber", "100001", true, order, null);
            Host.AddOrderExternalData("discount_sum", "70", true, order, null);

            Plugin.CheckExternalData(Host.GetOrderById(order.Id), Host);

            var data = MimeTo.Storage.GetData(order.Id);
            Assert.Equal("100001", data.customer.CustomerData.CustomerId);
            Assert.Equal(Actions.Discount, data.action);
            Assert.Equal(70, data.predefined_discount);
        }

        [Fact]
        public void TheTestMenuSplitsAnOrderBetweenCashRegistersAndCombinesItAgain()
        {
            var order = AddOrder(100);
            var bar = Host.AddPointOfSale("Бар");
            // The two bar items sit on a second point of sale, so the order holds items for two
            // cash registers.
            order.AddItem("Коктейль", Kitchen, 200, bar);
            order.AddItem("Сок", Kitchen, 50, bar);

            Plugin.SplitAndCombineOrder(Host.GetOrderById(order.Id));

            // After splitting and combining, exactly one order remains. It keeps the original id
            // and all 100 + 200 + 50 = 350.
            var combined = Assert.Single(Host.GetOrders(false, false));
            Assert.Equal(order.Id, combined.Id);
            Assert.Equal(350, combined.FullSum);
        }
    }
}
