/*
 * Implements a host payment processor whose payment item carries a membership discount for the
 * guest stored in MimeTo.Storage under the order id. CollectData only checks that a guest is
 * attached. OnPaymentAdded looks up a percentage for the guest's membership type and sets the item
 * to that share of the order sum, or clears the discount when no rule is found. It then zeroes the
 * complimentary, loyalty and cashless types. Pay makes no external call and only records the
 * customer identifier for reports.
 */
using System;
using System.CodeDom;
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
    public class NeonDiscountPaymentProcessor : IPaymentProcessor
    {
        /// <summary>
        /// Silent payment is declined, so the host goes through the interactive methods.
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
            Helper.Info("NeonDiscountPaymentProcessor: Collect data for order " + orderId, 2);
            var data = MimeTo.Storage.GetData(orderId);
            // Rejects the payment when no guest record is stored for the order.
            if (data == null)
                throw new PaymentActionFailedException("Не найден клиент");
        }

        public void Pay(decimal sum, IOrder order, IPaymentItem paymentItem, Guid transactionId,
            IPointOfSale pointOfSale, IUser cashier,
            IOperationService operationService, IReceiptPrinter printer, IViewManager viewManager,
            IPaymentDataContext context)
        {
            Helper.Info("NeonDiscountPaymentProcessor: Pay for order " + order.Id, 2);
            // No balance check or charge happens here; the stored customer is read only to label
            // the payment in reports.
            var data = MimeTo.Storage.GetData(order.Id);
            
            // Uses CustomerId, falling back to the string form of CustomerData.Number when
            // CustomerId is null.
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
            // Unlike the other two processors, a return here is only logged and completes without
            // an exception.
            Helper.Info("NeonDiscountPaymentProcessor: ReturnPayment for order " + orderId, 2);
        }

        public void OnPaymentAdded(IOrder order, IPaymentItem paymentItem, IUser cashier, IOperationService operationService,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context)
        {
            var data = MimeTo.Storage.GetData(order.Id);
            // Helper.FindDiscount maps the membership type name to an array whose element 1 holds
            // the percentage as text. A null result means no rule exists for that membership.
            var discount = Helper.FindDiscount(data.customer.CustomerData.MembershipTypeName);
            if (discount != null)
            {
                // decimal.Parse uses the current culture and throws if element 1 is not a number
                // in that format.
                var percent = decimal.Parse(discount[1]);
                var sum = Helper.GetOrderSum(order);
                // The int cast truncates toward zero: 15 percent of an order sum of 1234.50 is
                // 185.175, which gives a discount sum of 185.
                var discountSum = (int) (percent * sum / 100);
                // The same truncated value goes into all three sum arguments, authorised with the
                // operator resolved from the user_pin setting.
                operationService.ChangePaymentItemSum(discountSum, discountSum, discountSum , paymentItem,
                    order, operationService.AuthenticateByPin(Properties.Settings.Default.user_pin));
            }
            else
            {
                // With no discount for this membership, MimeTo.ClearDiscount is used instead
                // of setting a sum.
                MimeTo.ClearDiscount(operationService, PluginContext.Operations.GetOrderById(order.Id));
            }
            // Whichever branch ran, the complimentary, loyalty and cashless payment types are then
            // set with zero amounts.
            MimeTo.SetType(MimeTo.PaymentTypeComplimentary, order.Id,0,0,0, operationService);
            MimeTo.SetType(MimeTo.PaymentTypeLoyalty, order.Id,0,0,0, operationService);
            MimeTo.SetType(MimeTo.PaymentTypeCashless, order.Id,0,0,0, operationService);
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
        }

        public string PaymentSystemKey => "Neon Discount";

        public string PaymentSystemName => "Neon Discount";
    }
    
    
}
