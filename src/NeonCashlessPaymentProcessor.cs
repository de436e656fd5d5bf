/*
 * Lets the front take payment for an order from the guest's cashless balance. CollectData checks
 * the cashier's role, the guest stored for the order in MimeTo.Storage and a freshly loaded
 * balance against the order total. Pay asks for a PIN on the WPF thread, writes off the payment's
 * sum through Helper.Pay and records the guest's id for reports. Both methods look the guest up in
 * MimeTo.Storage by order id, so a guest must have been stored for the order first. Once the
 * payment is added, the loyalty and complimentary payment types are set to zero.
 */
using System;
using System.Windows;
using Resto.Front.Api.Data.Organization;
using Resto.Front.Api.Data.Orders;
using Resto.Front.Api.Data.Payments;
using Resto.Front.Api.Data.Security;
using Resto.Front.Api.Data.Source;
using Resto.Front.Api.Data.View;
using Resto.Front.Api.Exceptions;
using Resto.Front.Api.Extensions;
using Resto.Front.Api.UI;

namespace Resto.Front.Api.MimeTo
{
    /// <summary>
    /// Pays the order from the guest's cashless balance (MGS cash). Unlike the bonus payments it may go
    /// together with the status discount. No SMS code is asked, only the PIN. Refunds are refused.
    /// </summary>
    public class NeonCashlessPaymentProcessor : IPaymentProcessor
    {
        /// <summary>
        /// Always false, so the PIN step always runs. The silent methods below throw.
        /// </summary>
        public bool CanPaySilently(decimal sum, Guid? orderId, Guid paymentTypeId, IPaymentDataContext context)
        {
            return false;
        }

        public void Dispose()
        {
            
        }

        /// <summary>
        /// Rejects early if the cashier lacks the role, no customer is attached to the order, or the
        /// cashless balance cannot cover the order.
        /// </summary>
        public void CollectData(Guid orderId, Guid paymentTypeId, IUser cashier, IReceiptPrinter printer,
            IViewManager viewManager, IPaymentDataContext context)
        {
            // The role name comes from the use_cashless_role setting, so a cashier without it is
            // stopped before any lookup or server call.
            if (!Helper.CheckRole(Properties.Settings.Default.use_cashless_role))
                throw new PaymentActionFailedException("Оплату могут осуществлять только пользователи с ролью " + Properties.Settings.Default.use_cashless_role);
            Helper.Info("NeonCashlessPaymentProcessor: Collect data for order " + orderId, 2);
            // The guest was saved for this order earlier through ListStorage. Null means no guest
            // was attached, since GetData returns null when the order has no item.
            var data = MimeTo.Storage.GetData(orderId);
            if (data == null)
                throw new PaymentActionFailedException("Не найден клиент");
            // Refreshed first so the comparison below uses a newly loaded cashless balance.
            Helper.RefreshBalance(data.customer);
            // The balance is read only after RefreshBalance, so it holds what the server just
            // returned and not a value stored with the order.
            var balance = data.customer.CustomerData.CashlessBalance;
            var order = PluginContext.Operations.GetOrderById(orderId);
            // The balance is compared with the whole order's ResultSum, not with this payment's
            // sum. For example, items of 1500 and 450 give 1950, so a balance of 1500 is refused
            // and a balance of 2000 passes.
            if (balance < order.ResultSum)
                throw new PaymentActionFailedException("Недостаточно средств");
        }

        public void Pay(decimal sum, IOrder order, IPaymentItem paymentItem, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier,
            IOperationService operationService, IReceiptPrinter printer, IViewManager viewManager,
            IPaymentDataContext context)
        {
            Helper.Info("NeonCashlessPaymentProcessor: Pay for order " + order.Id, 2);
            var data = MimeTo.Storage.GetData(order.Id);

            var pin = "";
            // NumberWindow is a WPF window, so it is built and shown on the application's UI
            // thread. Invoke blocks until the dialog closes, so pin holds the entered text
            // afterwards.
            Application.Current.Dispatcher.Invoke(() =>
            {
                var inputPin = new NumberWindow("Введите PIN");
                inputPin.ShowDialog();
                pin = inputPin?.Current;
            });

            // Closing the dialog without typing leaves pin empty or null, and the payment stops
            // before any write-off is attempted.
            if (string.IsNullOrEmpty(pin))
            {
                throw new PaymentActionFailedException("Не введен PIN");
            }

            // Only this payment item's sum is written off, with the PIN and the order passed
            // along. When Helper.Pay fails, its error text is shown if it has one, otherwise a
            // general message.
            if (!Helper.Pay(PayType.Cashless, sum, data.customer, out var error, pin, order))
                throw new PaymentActionFailedException(
                    string.IsNullOrEmpty(error) ? "Не удалось провести оплату" : error);

            // Reports get the MGS customer id, or the text of the card number when there is no id.
            context.SetInfoForReports(
                data.customer.CustomerData.CustomerId ?? data.customer.CustomerData.Number.ToString() ?? "",
                "ID");
        }

        public void EmergencyCancelPayment(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context)
        {
            
        }

        /// <summary>
        /// Needs the return role; the refund itself goes to Helper.Return, which refuses it.
        /// </summary>
        public void ReturnPayment(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context)
        {
            Helper.Info("NeonCashlessPaymentProcessor: ReturnPayment for order " + orderId, 2);
            // The role check runs before the guest is looked up, so a cashier without
            // return_cashless_role gets the role message, not the refusal below.
            if (!Helper.CheckRole(Properties.Settings.Default.return_cashless_role))
                throw new PaymentActionFailedException("Возврат могут осуществлять только пользователи с ролью " + Properties.Settings.Default.return_cashless_role);
            // Without an order id, Helper.Return gets a null customer.
            var data = orderId.HasValue ? MimeTo.Storage.GetData(orderId.Value) : null;
            if (!Helper.Return(PayType.Cashless, sum, data?.customer))
                throw new PaymentActionFailedException("Возврат через плагин недоступен. Оформите заявку через РКЦ казино");
        }

        /// <summary>
        /// Zeroes the loyalty and complimentary payment types. The discount stays.
        /// </summary>
        public void OnPaymentAdded(IOrder order, IPaymentItem paymentItem, IUser cashier, IOperationService operationService,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context)
        {
            // The operationService of this call is passed on, so both payment types are changed
            // inside the current payment operation.
            MimeTo.SetType(MimeTo.PaymentTypeLoyalty, order.Id,0,0,0, operationService);
            MimeTo.SetType(MimeTo.PaymentTypeComplimentary, order.Id,0,0,0, operationService);
        }

        public bool OnPreliminaryPaymentEditing(IOrder order, IPaymentItem paymentItem, IUser cashier,
            IOperationService operationService, IReceiptPrinter printer, IViewManager viewManager,
            IPaymentDataContext context)
        {
            throw new NotImplementedException();
        }

        public void ReturnPaymentWithoutOrder(decimal sum, Guid? orderId, Guid paymentTypeId, IPointOfSale pointOfSale,
            IUser cashier, IReceiptPrinter printer,
            IViewManager viewManager)
        {
            throw new NotImplementedException();
        }

        public void PaySilently(decimal sum, IOrder order, IPaymentItem paymentItem, Guid transactionId,
            IPointOfSale pointOfSale,
            IUser cashier, IReceiptPrinter printer, IPaymentDataContext context)
        {
            throw new System.NotImplementedException();
        }

        public void EmergencyCancelPaymentSilently(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier,
            IReceiptPrinter printer, IPaymentDataContext context)
        {
            throw new System.NotImplementedException();
        }

        /// <summary>
        /// The key and the shown name are the same text.
        /// </summary>
        public string PaymentSystemKey => "Neon Cashless";

        public string PaymentSystemName => "Neon Cashless";
    }
}
