/*
 * Implements a host payment processor that pays an order from the guest's loyalty points, using
 * the customer stored in MimeTo.Storage under the order id. CollectData checks the cashier role
 * and refreshes the balance. It then requires that the order has no discount and that
 * LoyaltyPointsAvailable covers the full result sum. OnPaymentAdded sets the item to the whole
 * sum, zeroes the complimentary and cashless types and clears the discount. Pay optionally
 * confirms by SMS code, asks for a PIN and posts the charge through Helper.Pay with
 * PayType.Loyalty. Returns are refused.
 */
using System;
using System.CodeDom;
using System.Linq;
using System.Security.Cryptography;
using System.Windows;
using Newtonsoft.Json;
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
    public class NeonLoyaltyPaymentProcessor : IPaymentProcessor
    {
        /// <summary>
        /// Silent payment is declined, so the SMS and PIN dialogs in Pay are the path for this
        /// type.
        /// </summary>
        public bool CanPaySilently(decimal sum, Guid? orderId, Guid paymentTypeId, IPaymentDataContext context)
        {
            return false;
        }

        public void Dispose()
        {
            
        }

        public void CollectData(Guid orderId, Guid paymentTypeId, IUser cashier, IReceiptPrinter printer,
            IViewManager viewManager, IPaymentDataContext context)
        {
            // The role named in use_loyalty_role is checked before anything else, so a cashier
            // without it never reaches the balance refresh.
            if (!Helper.CheckRole(Properties.Settings.Default.use_loyalty_role))
                throw new PaymentActionFailedException("Оплату могут осуществлять только пользователи с ролью " + Properties.Settings.Default.use_loyalty_role);
            Helper.Info("NeonLoyaltyPaymentProcessor: Collect data for order " + orderId, 2);
            var data = MimeTo.Storage.GetData(orderId);
            Helper.RefreshBalance(data.customer);
            // LoyaltyPointsAvailable is read after Helper.RefreshBalance, so the comparison below
            // uses the refreshed customer data.
            var balance = data.customer.CustomerData.LoyaltyPointsAvailable;
            var order = PluginContext.Operations.GetOrderById(orderId);
            // Any discount on the order blocks a points payment.
            if (order.Discounts.Count > 0)
                throw new PaymentActionFailedException("Нельзя совмещать оплату и скидку");
            // Only full payment is accepted: 300 available points against a ResultSum of 450 fail,
            // while 450 or more pass.
            if (balance < order.ResultSum)
                throw new PaymentActionFailedException("Можно оплачивать только всю сумму");
            // Unlike the complimentary processor, this searches AppliedDiscounts for a discount of
            // the MimeTo.Discount type. A positive DiscountSum triggers a yes/no prompt, and No
            // cancels with an exception.
            var found = order.AppliedDiscounts.FirstOrDefault(a => a.Discount.DiscountType.Id == MimeTo.Discount.Id);
            if (found != null && found.DiscountSum > 0 && !viewManager.ShowYesNoPopup("Внимание", "В заказе есть скидка. Если применить оплату бонусами, то скидка будет удалена.\r\nПродолжить?"))
                    throw new PaymentActionFailedException("Операция отменена");
        }

        public void Pay(decimal sum, IOrder order, IPaymentItem paymentItem, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier,
            IOperationService operationService, IReceiptPrinter printer, IViewManager viewManager,
            IPaymentDataContext context)
        {
            Helper.Info("NeonLoyaltyPaymentProcessor: Pay for order " + order.Id, 2);
            var data = MimeTo.Storage.GetData(order.Id);
            // Cashiers holding writeoff_loyalty_without_conf_role bypass the SMS code and go
            // straight to the PIN prompt.
            if (!Helper.CheckRole(Properties.Settings.Default.writeoff_loyalty_without_conf_role))
            {
                if (string.IsNullOrEmpty(data.customer.MobilePhone))
                    throw new PaymentActionFailedException("Не удалось отправить SMS: нет телефона гостя");
                var bytes = new byte[4];
                using (var rng = RandomNumberGenerator.Create())
                    rng.GetBytes(bytes);
                // The remainder modulo 9999 is padded on the left with '1' to four characters. For
                // example, 70000 gives 70000 - 7*9999 = 7, so "7" becomes "1117".
                var code = (BitConverter.ToUInt32(bytes, 0) % 9999).ToString().PadLeft(4, '1');
                Helper.SendSms(data.customer.MobilePhone,
                    code);

                // A result that is not a NumberInputDialogResult, or has no number, aborts the
                // payment. Otherwise the typed number's string form must match the code exactly.
                var inputResult = viewManager.ShowInputDialog("Введите код из смс", InputDialogTypes.Number) as NumberInputDialogResult;
                var number = inputResult?.Number;
                if (number == null)
                    throw new PaymentActionFailedException("Не удалось провести оплату");
                if (number.ToString() != code)
                    throw new PaymentActionFailedException("Неправильный код из смс");
            }

            var pin = "";
            // The synchronous Dispatcher.Invoke shows the PIN window modally on the UI thread, so
            // pin holds the entered value once Invoke returns.
            Application.Current.Dispatcher.Invoke(() =>
            {
                var inputPin = new NumberWindow("Введите PIN");
                inputPin.ShowDialog();
                pin = inputPin?.Current;
            });
            
            

            // The PIN from the window goes to Helper.Pay as it is, together with the loyalty pay
            // type. A false result raises the returned error text, or a generic message when it is
            // null or empty.
            if (!Helper.Pay(PayType.Loyalty, sum, data.customer, out var error, pin, order))
                throw new PaymentActionFailedException(
                    string.IsNullOrEmpty(error) ? "Не удалось провести оплату" : error);

            // Labels the payment for reports with CustomerId, or with the string form of
            // CustomerData.Number when CustomerId is null.
            context.SetInfoForReports(
                data.customer.CustomerData.CustomerId ?? data.customer.CustomerData.Number.ToString() ?? "",
                "ID");
        }

        public void EmergencyCancelPayment(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context)
        {
            
        }

        public void ReturnPayment(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context)
        {
            Helper.Info("NeonLoyaltyPaymentProcessor: ReturnPayment for order " + orderId, 2);
            // Returns are refused after logging; the message sends staff to a separate process
            // outside the plugin.
            throw new PaymentActionFailedException("Возврат через плагин недоступен. Оформите заявку через РКЦ казино");
        }

        public void OnPaymentAdded(IOrder order, IPaymentItem paymentItem, IUser cashier, IOperationService operationService,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context)
        {
            // Fixes the item at the order's whole ResultSum in all three sum arguments, matching
            // the full-payment rule in CollectData. The change is authorised through the user_pin
            // setting.
            operationService.ChangePaymentItemSum(order.ResultSum, order.ResultSum, order.ResultSum , paymentItem,
                order, operationService.AuthenticateByPin(Properties.Settings.Default.user_pin));
            // Calls MimeTo.SetType with zero amounts for the complimentary and then the cashless
            // payment type.
            MimeTo.SetType(MimeTo.PaymentTypeComplimentary, order.Id,0,0,0, operationService);
            MimeTo.SetType(MimeTo.PaymentTypeCashless, order.Id,0,0,0, operationService);
            // The order is fetched again by id, so ClearDiscount operates on the order after the
            // changes above rather than on the parameter.
            MimeTo.ClearDiscount(operationService, PluginContext.Operations.GetOrderById(order.Id));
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

        public string PaymentSystemKey => "Neon Loyalty Bonus";

        public string PaymentSystemName => "Neon Loyalty Bonus";
    }
    
    
}
