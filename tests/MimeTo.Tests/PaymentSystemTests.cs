/*
 * Checks MimeTo's payment systems before they accept a payment, along with the Helper rules they
 * use. The rules are the user's role, how the status discount is found, and which categories count
 * toward the order sum. The loyalty, complimentary and cashless processors are each run through
 * CollectData on orders linked to a guest. The test then changes one condition at a time and
 * compares the refusal text. MimeTo.CurrentUser is static, so switching it to a user without the
 * role affects every later call in the same test.
 */
using System;
using Resto.Front.Api.Data.Orders;
using Resto.Front.Api.Exceptions;
using Resto.Front.Api.Host;
using Xunit;

namespace Resto.Front.Api.MimeTo.Tests
{
    /// <summary>
    /// The payment systems' checks before paying, and the rules they rest on.
    /// </summary>
    public class PaymentSystemTests : PluginTest
    {
        /// <summary>
        /// Calls CollectData with only the order id, the cashier and the view manager filled in.
        /// Refusals surface as PaymentActionFailedException.
        /// </summary>
        private void CollectData(Data.Payments.IPaymentProcessor processor, Order order)
            => processor.CollectData(order.Id, Guid.Empty, Cashier, null, Host.ViewManager, null);

        /// <summary>
        /// An order item of no known kind; the sum test expects it to add nothing.
        /// </summary>
        private sealed class CompoundItem : IOrderItem { }

        private static string Refusal(Action action) => Assert.Throws<PaymentActionFailedException>(action).Message;

        [Fact]
        public void RolesLetThroughTheMembersOfAListAndEveryoneForAnEmptyOne()
        {
            // An empty list lets everyone through. Roles are separated by "|", and the default
            // user passes only the list that names Кассир.
            Assert.True(Helper.CheckRole(""));
            Assert.True(Helper.CheckRole("Менеджер|Кассир"));
            Assert.False(Helper.CheckRole("Менеджер|Администратор"));
        }

        [Fact]
        public void TheStatusDiscountIsFoundIgnoringCase()
        {
            // The lookup ignores case, so "gold" matches "Gold" and the percentage comes back as
            // the second element.
            Assert.Equal(new[] { "Gold", "10" }, Helper.FindDiscount("gold"));
            Assert.Null(Helper.FindDiscount("Silver"));
        }

        [Fact]
        public void TheOrderSumLeavesOutOrTakesOnlyTheListedCategories()
        {
            var order = AddOrder(700);
            order.AddItem("Сигары", Host.AddCategory("cat1"), 300);
            order.AddItem(new CompoundItem());
            // By default the 300 in cat1 and the compound item are left out, giving 700. With
            // category_type 1 only cat1's 300 counts.
            Assert.Equal(700, Helper.GetOrderSum(order));
            // The using scope limits the category_type setting to the one assertion.
            using (Set("category_type", 1))
                Assert.Equal(300, Helper.GetOrderSum(order));
        }

        [Fact]
        public void LoyaltyPaymentNeedsTheRoleNoDiscountAndPointsForTheWholeOrder()
        {
            var processor = new NeonLoyaltyPaymentProcessor();
            var order = AddOrder(100);
            Link(order, "100002", Actions.Loyalty);
            // An order of 100 passes every check, so no exception is thrown.
            CollectData(processor, order);

            var big = AddOrder(1000000);
            Link(big, "100002", Actions.Loyalty);
            // The guest's points cannot cover 1000000, and a partial payment is refused rather
            // than allowed.
            Assert.Equal("Можно оплачивать только всю сумму", Refusal(() => CollectData(processor, big)));

            Host.AddFlexibleSumDiscount(10, Host.AddDiscountType("Ручная"), order, null);
            // Any discount on the order, even a manual one of 10, blocks a loyalty payment.
            Assert.Equal("Нельзя совмещать оплату и скидку", Refusal(() => CollectData(processor, order)));

            MimeTo.CurrentUser = Host.AddUser("Петров", "Официант");
            Assert.StartsWith("Оплату могут осуществлять только пользователи с ролью", Refusal(() => CollectData(processor, order)));
            // Returns are refused here too, with a message the test does not pin down.
            Assert.NotEmpty(Refusal(() => processor.ReturnPayment(100, order.Id, Guid.Empty, Guid.Empty, null, Cashier, null, Host.ViewManager, null)));
        }

        [Fact]
        public void ComplimentaryPaymentNeedsALinkedGuestAndItsOwnPointsForTheWholeOrder()
        {
            var processor = new NeonCompPaymentProcessor();
            var order = AddOrder(100);
            // An order with no linked guest is refused before any balance check.
            Assert.Equal("Не найден клиент", Refusal(() => CollectData(processor, order)));
            var data = Link(order, "100002", Actions.Complimentary);
            CollectData(processor, order);
            // The complimentary balance is below the loyalty points, so the next order falls
            // between the two amounts.
            Assert.True(data.customer.CustomerData.CompBalance < data.customer.CustomerData.LoyaltyPointsAvailable);

            // CompBalance + 1 is more than the comp balance but within the loyalty points. A
            // refusal therefore shows the comp balance is what gets checked.
            var between = AddOrder((decimal)data.customer.CustomerData.CompBalance + 1);
            Link(between, "100002", Actions.Complimentary);
            Assert.Equal("Можно оплачивать только всю сумму", Refusal(() => CollectData(processor, between)));

            Host.AddFlexibleSumDiscount(10, Host.AddDiscountType("Ручная"), order, null);
            Assert.Equal("Нельзя совмещать оплату и скидку", Refusal(() => CollectData(processor, order)));
            MimeTo.CurrentUser = Host.AddUser("Петров", "Официант");
            Assert.StartsWith("Оплату могут осуществлять только пользователи с ролью", Refusal(() => CollectData(processor, order)));
            Assert.Equal("Возврат запрещен", Refusal(() => processor.ReturnPayment(100, order.Id, Guid.Empty, Guid.Empty, null, Cashier, null, Host.ViewManager, null)));
        }

        [Fact]
        public void CashlessPaymentNeedsABalanceForTheOrderAndKeepsTheStatusDiscount()
        {
            var processor = new NeonCashlessPaymentProcessor();
            var order = AddOrder(1000);
            var data = Link(order, "100002", Actions.Cashless);
            // Unlike the other two payments, a cashless payment is accepted with a 200 discount on
            // the order.
            Host.AddFlexibleSumDiscount(200, Host.AddDiscountType("Ручная"), order, null);
            CollectData(processor, order);

            var big = AddOrder(data.customer.CustomerData.CashlessBalance + 1);
            Link(big, "100002", Actions.Cashless);
            // One unit above the cashless balance is refused for lack of funds. An unlinked order
            // of 10 is refused for having no guest.
            Assert.Equal("Недостаточно средств", Refusal(() => CollectData(processor, big)));
            Assert.Equal("Не найден клиент", Refusal(() => CollectData(processor, AddOrder(10))));

            Assert.StartsWith("Возврат могут осуществлять только пользователи с ролью", Refusal(() => processor.ReturnPayment(100, order.Id, Guid.Empty, Guid.Empty, null, Cashier, null, Host.ViewManager, null)));
            // A manager may not pay but may start a return. The return is then refused with its
            // own message, which points to the casino's cash desk instead.
            MimeTo.CurrentUser = Host.AddUser("Сидоров", "Менеджер");
            Assert.StartsWith("Оплату могут осуществлять только пользователи с ролью", Refusal(() => CollectData(processor, order)));
            Assert.Equal("Возврат через плагин недоступен. Оформите заявку через РКЦ казино", Refusal(() => processor.ReturnPayment(100, order.Id, Guid.Empty, Guid.Empty, null, Cashier, null, Host.ViewManager, null)));
        }

        [Fact]
        public void TheDiscountPaymentTakesTheStatusPercentageOfTheOrderInWholeUnits()
        {
            var processor = new NeonDiscountPaymentProcessor();
            // Registering the processor gives it the payment type that the external payment below
            // is made with.
            Host.RegisterPaymentSystem(processor);
            var order = AddOrder(1000, 234.5m);
            Link(order, "100001");
            // The payment is added with a sum of 1. The handler is expected to replace it with the
            // discount amount.
            var item = Host.AddExternalPayment(order.Id, Host.GetActivePaymentTypes(processor)[0], 1);

            processor.OnPaymentAdded(Host.GetOrderById(order.Id), item, Cashier, Host, null, Host.ViewManager, null);

            // One tenth of the 1234.5 order is 123.45, kept as whole units: 123.
            Assert.Equal(123, Assert.Single(Host.GetOrderById(order.Id).Payments).Sum);
        }
    }
}
