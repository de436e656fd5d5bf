/*
 * Implements a host payment processor that charges an order against a guest's complimentary
 * balance, using the per-order customer record that MimeTo.Storage holds under the order id.
 * CollectData runs the checks: cashier role, a stored customer, no discounts on the order, and a
 * balance that covers the whole result sum. OnPaymentAdded stretches the new payment item to the
 * full order sum, zeroes the loyalty and cashless types and clears the discount. Pay optionally
 * confirms by SMS code, then asks for a PIN and posts the charge through Helper.Pay. Returns are
 * refused, and silent payment is declared unavailable.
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
    /// <summary>
    /// Holds no fields; the methods that need a customer read it from MimeTo.Storage by order id,
    /// so they depend on that entry having been stored for the order.
    /// </summary>
    public class NeonCompPaymentProcessor : IPaymentProcessor
    {
        /// <summary>
        /// Returning false tells the host that this payment type cannot be taken without the
        /// interactive dialogs used in Pay.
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
            // The role named in the use_comp_role setting is checked first, so a cashier without
            // it is stopped before any customer lookup or balance refresh.
            if (!Helper.CheckRole(Properties.Settings.Default.use_comp_role))
                throw new PaymentActionFailedException("Оплату могут осуществлять только пользователи с ролью " + Properties.Settings.Default.use_comp_role);


            Helper.Info("NeonCompPaymentProcessor: Collect data for order " + orderId, 2);
            var data = MimeTo.Storage.GetData(orderId);
            // A missing storage entry means no guest is attached to this order, and the following
            // steps dereference data.customer, so the payment is rejected here.
            if (data == null)
                throw new PaymentActionFailedException("Не найден клиент");
            // The balance is refreshed before CompBalance is read, so the comparison below works
            // on the customer data after that refresh.
            Helper.RefreshBalance(data.customer);
            var balance = (decimal) data.customer.CustomerData.CompBalance;
            var order = PluginContext.Operations.GetOrderById(orderId);
            // Any discount on the order blocks this payment outright.
            if (order.Discounts.Count > 0)
                throw new PaymentActionFailedException("Нельзя совмещать оплату и скидку");
            // Partial payment is not allowed: a balance of 500 against a ResultSum of 750 fails,
            // while a balance of 750 or more passes.
            if (balance < order.ResultSum)
                throw new PaymentActionFailedException("Можно оплачивать только всю сумму");
            // Looks among the existing payments for one of the MimeTo.Discount type. The cashier
            // is asked to confirm only when that payment has a positive sum, and answering No
            // cancels with an exception.
            var found = order.Payments.FirstOrDefault(a => a.Type.Id == MimeTo.Discount.Id);
            if (found != null && found.Sum > 0 && !viewManager.ShowYesNoPopup("Внимание", "В заказе есть скидка. Если применить оплату бонусами, то скидка будет удалена.\r\nПродолжить?"))
                    throw new PaymentActionFailedException("Операция отменена");
        }

        public void Pay(decimal sum, IOrder order, IPaymentItem paymentItem, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier,
            IOperationService operationService, IReceiptPrinter printer, IViewManager viewManager,
            IPaymentDataContext context)
        {
            Helper.Info("NeonCompPaymentProcessor: Pay for order " + order.Id, 2);
            var data = MimeTo.Storage.GetData(order.Id);
            // Cashiers holding the writeoff_comp_without_conf_role role skip SMS confirmation and
            // go straight to the PIN prompt.
            if (!Helper.CheckRole(Properties.Settings.Default.writeoff_comp_without_conf_role))
            {
                if (string.IsNullOrEmpty(data.customer.MobilePhone))
                {
                    throw new PaymentActionFailedException("Не удалось отправить SMS: нет телефона гостя");
                }
                // Four bytes from the cryptographic generator form an unsigned 32-bit value.
                var bytes = new byte[4];
                using (var rng = RandomNumberGenerator.Create())
                    rng.GetBytes(bytes);
                // The remainder modulo 9999 lies between 0 and 9998 and is left-padded with '1' to
                // four characters. For example, 123456 gives 123456 - 12*9999 = 3468, so "3468",
                // and 42 gives "42" padded to "1142".
                var code = (BitConverter.ToUInt32(bytes, 0) % 9999).ToString().PadLeft(4, '1');
                Helper.SendSms(data.customer.MobilePhone,
                    code);

                // If the result is not a NumberInputDialogResult or has no number, number is null
                // and the payment aborts. Otherwise its string form must equal the code exactly.
                var inputResult = viewManager.ShowInputDialog("Введите код из смс", InputDialogTypes.Number) as NumberInputDialogResult;
                var number = inputResult?.Number;
                if (number == null)
                    throw new PaymentActionFailedException("Не удалось провести оплату");
                if (number.ToString() != code)
                    throw new PaymentActionFailedException("Неправильный код из смс");
            }
            
            var pin = "";
            // Dispatcher.Invoke is synchronous, so the PIN window is shown modally on the
            // application's UI thread and pin is assigned before execution continues.
            Application.Current.Dispatcher.Invoke(() =>
            {
                var inputPin = new NumberWindow("Введите PIN");
                inputPin.ShowDialog();
                pin = inputPin?.Current;
            });

            // A null or empty PIN stops the payment before Helper.Pay is called.
            if (string.IsNullOrEmpty(pin))
            {
                throw new PaymentActionFailedException("Не введен PIN");
            }
            

            // Helper.Pay performs the complimentary charge. On false, its error text is raised, or
            // a generic failure message when the error is null or empty.
            if (!Helper.Pay(PayType.Complimentary, sum, data.customer, out var error, pin, order))
                throw new PaymentActionFailedException(
                    string.IsNullOrEmpty(error) ? "Не удалось провести оплату" : error);

            // Labels the payment for reports with CustomerId, falling back to the string form of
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
            Helper.Info("NeonCompPaymentProcessor: ReturnPayment for order " + orderId, 2);
            // Every return through this processor is logged and then refused.
            throw new PaymentActionFailedException("Возврат запрещен");
        }

        public void OnPaymentAdded(IOrder order, IPaymentItem paymentItem, IUser cashier, IOperationService operationService,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context)
        {
            // Sets the new item to the order's whole ResultSum in all three sum arguments, which
            // matches the whole-sum rule in CollectData. The change is authorised with the
            // operator resolved from the user_pin setting.
            operationService.ChangePaymentItemSum(order.ResultSum, order.ResultSum, order.ResultSum , paymentItem,
                order, operationService.AuthenticateByPin(Properties.Settings.Default.user_pin));
            // Calls MimeTo.SetType with zero amounts for the loyalty and then the cashless payment
            // type.
            MimeTo.SetType(MimeTo.PaymentTypeLoyalty, order.Id,0,0,0, operationService);
            MimeTo.SetType(MimeTo.PaymentTypeCashless, order.Id,0,0,0, operationService);
            // ClearDiscount receives the order re-read by id, not the order object passed in, so
            // it sees the order after the edits above.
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
            // Returns without an order are refused as well.
            throw new PaymentActionFailedException("Возврат запрещен высшими силами");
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

        public string PaymentSystemKey => "Neon Complimenary Bonus";

        public string PaymentSystemName => "Neon Complimenary Bonus";
    }
    
    
}
