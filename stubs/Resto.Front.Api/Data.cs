// Stand-in for the host's plug-in API (Resto.Front.Api): the data the plug-in reads, written from its calls.
// Types that src/ never names stand in namespaces that src/ opens and takes nothing else from, so that
// every using resolves.
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Resto.Front.Api.Data.Brd
{
    public interface IProductCategory
    {
        Guid Id { get; }
        string Name { get; }
    }

    public interface IProduct
    {
        string Name { get; }
        IProductCategory Category { get; }
    }
}

namespace Resto.Front.Api.Data.Scanner
{
    public interface IPhone
    {
        bool IsMain { get; }
        string Value { get; }
    }
}

namespace Resto.Front.Api.Scanner
{
    using Resto.Front.Api.Data.Scanner;

    public interface IClient
    {
        IReadOnlyList<IPhone> Phones { get; }
    }
}

namespace Resto.Front.Api.Data.Orders
{
    using Resto.Front.Api.Data.Brd;
    using Resto.Front.Api.Data.Payments;
    using Resto.Front.Api.Scanner;

    /// <summary>
    /// Only the two states the plug-in tests are defined here. The real OrderStatus also has states
    /// for closed and deleted orders, which these stubs can never report.
    /// </summary>
    public enum OrderStatus { New, Bill }

    public interface IOrderItem { }

    public interface IOrderProductItem : IOrderItem
    {
        IProduct Product { get; }
        decimal ResultSum { get; }
    }

    public interface IOrderGuestItem { }

    public interface IDiscountType
    {
        Guid Id { get; }
        string Name { get; }
    }

    public interface IDiscountItem
    {
        IDiscountType DiscountType { get; }
    }

    public interface IAppliedDiscountItem
    {
        IDiscountItem Discount { get; }
        decimal DiscountSum { get; }
    }

    /// <summary>
    /// Only the members the plug-in reads are declared here. The real IOrder has many more.
    /// </summary>
    public interface IOrder
    {
        Guid Id { get; }
        int Number { get; }
        OrderStatus Status { get; }
        decimal FullSum { get; }
        decimal ResultSum { get; }
        IReadOnlyList<IOrderItem> Items { get; }
        IReadOnlyList<IPaymentItem> Payments { get; }
        IReadOnlyList<IDiscountItem> Discounts { get; }
        IReadOnlyList<IAppliedDiscountItem> AppliedDiscounts { get; }
        IReadOnlyList<IOrderGuestItem> Guests { get; }
    }

    public interface IDeliveryOrder : IOrder
    {
        IClient Client { get; }
        string Phone { get; }
    }
}

namespace Resto.Front.Api.Data.Payments
{
    using Resto.Front.Api.Data.Orders;
    using Resto.Front.Api.Data.Organization;
    using Resto.Front.Api.Data.Security;
    using Resto.Front.Api.Data.Source;
    using Resto.Front.Api.UI;

    public interface IPaymentType
    {
        Guid Id { get; }
        string Name { get; }
    }

    public interface IPaymentItem
    {
        IPaymentType Type { get; }
        decimal Sum { get; }
        bool IsProcessedExternally { get; }
    }

    public interface IPaymentDataContext
    {
        void SetInfoForReports(string data, string title);
    }

    public interface IPaymentProcessor : IDisposable
    {
        string PaymentSystemKey { get; }
        string PaymentSystemName { get; }
        bool CanPaySilently(decimal sum, Guid? orderId, Guid paymentTypeId, IPaymentDataContext context);
        void CollectData(Guid orderId, Guid paymentTypeId, IUser cashier, IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context);
        void Pay(decimal sum, IOrder order, IPaymentItem paymentItem, Guid transactionId, IPointOfSale pointOfSale, IUser cashier,
            IOperationService operationService, IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context);
        void EmergencyCancelPayment(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId, IPointOfSale pointOfSale, IUser cashier,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context);
        void ReturnPayment(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId, IPointOfSale pointOfSale, IUser cashier,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context);
        void OnPaymentAdded(IOrder order, IPaymentItem paymentItem, IUser cashier, IOperationService operationService,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context);
        bool OnPreliminaryPaymentEditing(IOrder order, IPaymentItem paymentItem, IUser cashier, IOperationService operationService,
            IReceiptPrinter printer, IViewManager viewManager, IPaymentDataContext context);
        void ReturnPaymentWithoutOrder(decimal sum, Guid? orderId, Guid paymentTypeId, IPointOfSale pointOfSale, IUser cashier,
            IReceiptPrinter printer, IViewManager viewManager);
        void PaySilently(decimal sum, IOrder order, IPaymentItem paymentItem, Guid transactionId, IPointOfSale pointOfSale,
            IUser cashier, IReceiptPrinter printer, IPaymentDataContext context);
        void EmergencyCancelPaymentSilently(decimal sum, Guid? orderId, Guid paymentTypeId, Guid transactionId, IPointOfSale pointOfSale,
            IUser cashier, IReceiptPrinter printer, IPaymentDataContext context);
    }
}

namespace Resto.Front.Api.Data.Source
{
    public interface IReceiptPrinter { }
}

namespace Resto.Front.Api.Data.Organization
{
    public interface IPointOfSale
    {
        string Name { get; }
    }

    public interface ITerminal
    {
        string Name { get; }
    }
}

namespace Resto.Front.Api.Data.Security
{
    public interface IUser
    {
        string Name { get; }
    }
}

namespace Resto.Front.Api.Data.Users
{
    public interface IRole
    {
        string Name { get; }
    }
}

namespace Resto.Front.Api.Data.Screens
{
    using Resto.Front.Api.Data.Orders;

    public interface IScreen { }

    public interface IScreenWithOrder : IScreen
    {
        IOrder Order { get; }
    }
}

namespace Resto.Front.Api.Data.Common
{
    public enum EntityEventType { Created }

    public class EntityChangedEventArgs<T>
    {
        public EntityChangedEventArgs(T entity, EntityEventType eventType)
        {
            Entity = entity;
            EventType = eventType;
        }

        public T Entity { get; }
        public EntityEventType EventType { get; }
    }
}

namespace Resto.Front.Api.Data.Cheques
{
    /// <summary>Lines the plug-in adds after the cash cheque.</summary>
    public class CashCheque
    {
        public XElement AfterCheque { get; set; }
    }

    /// <summary>Lines the plug-in adds before the pre-cheque's footer.</summary>
    public class BillCheque
    {
        public XElement BeforeFooter { get; set; }
    }
}

namespace Resto.Front.Api.Data.Printers
{
    /// <summary>
    /// A cheque notification: each handler gets the order id and returns its part of the cheque, or null.
    /// </summary>
    public sealed class ChequePrintingNotification<T> where T : class
    {
        private readonly List<Func<Guid, T>> handlers = new List<Func<Guid, T>>();

        public IDisposable Subscribe(Func<Guid, T> handler)
        {
            lock (handlers)
                handlers.Add(handler);
            return System.Reactive.Disposables.Disposable.Create(() => { lock (handlers) handlers.Remove(handler); });
        }

        /// <summary>Called by the host as it prints: the non-null parts the handlers return.</summary>
        public IReadOnlyList<T> Print(Guid orderId)
        {
            Func<Guid, T>[] current;
            lock (handlers)
                current = handlers.ToArray();
            var parts = new List<T>();
            foreach (var handler in current)
            {
                var part = handler(orderId);
                if (part != null)
                    parts.Add(part);
            }
            return parts;
        }
    }
}

namespace Resto.Front.Api.Data.DataTransferObjects
{
    using Resto.Front.Api.Data.Organization;

    public enum CheckSplitRequiredResult { NotRequired, PartialSplitRequired }

    public class SplitCheckResult
    {
        public SplitCheckResult(CheckSplitRequiredResult result, IPointOfSale pointOfSale)
        {
            CheckSplitRequiredResult = result;
            PointOfSale = pointOfSale;
        }

        public CheckSplitRequiredResult CheckSplitRequiredResult { get; }
        /// <summary>The one cash register of the order when it needs no split, else null.</summary>
        public IPointOfSale PointOfSale { get; }
    }
}
