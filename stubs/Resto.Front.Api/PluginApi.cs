// Stand-in for the host's plug-in API (Resto.Front.Api), which no registry serves: only the types and
// members that src/ calls, written from those calls. The in-memory host under Host/ implements them.
using System;
using System.Collections.Generic;
using Resto.Front.Api.Data.Brd;
using Resto.Front.Api.Data.Cheques;
using Resto.Front.Api.Data.Common;
using Resto.Front.Api.Data.DataTransferObjects;
using Resto.Front.Api.Data.Orders;
using Resto.Front.Api.Data.Organization;
using Resto.Front.Api.Data.Payments;
using Resto.Front.Api.Data.Printers;
using Resto.Front.Api.Data.Screens;
using Resto.Front.Api.Data.Security;
using Resto.Front.Api.Data.Source;
using Resto.Front.Api.Data.Users;
using Resto.Front.Api.Editors;
using Resto.Front.Api.Extensions;
using Resto.Front.Api.OperationContexts;
using Resto.Front.Api.UI;

namespace Resto.Front.Api
{
    public interface IFrontPlugin : IDisposable { }

    public interface ILog
    {
        void Info(string message);
        void Error(string message);
    }

    public static class PluginContext
    {
        public static IOperationService Operations { get; internal set; }
        public static INotificationService Notifications { get; internal set; }
        public static ILog Log { get; internal set; }
        internal static Action<string> OnShutdown;

        public static void Shutdown(string reason) => OnShutdown?.Invoke(reason);
    }

    public static class OperationArgumentExtensions
    {
        public static IReadOnlyList<IRole> GetUserRoles(IUser user) => (user as Host.User)?.Roles ?? new IRole[0];
    }

    public interface INotificationService
    {
        IObservable<EntityChangedEventArgs<IDeliveryOrder>> DeliveryOrderChanged { get; }
        IObservable<IUser> CurrentUserChanged { get; }
        IObservable<IScreen> ScreenChanged { get; }
        IObservable<(IOrder order, IPointOfSale pointOfSale, IOperationService os, IViewManager vm, INavigatingToPaymentScreenOperationContext context)> NavigatingToPaymentScreen { get; }
        IObservable<(IOrder order, Guid newOrderId, IUser user)> OrderStorned { get; }
        IObservable<(IOrder order, IUser user, IOperationService os, IViewManager vm)> BeforeOrderBill { get; }
        IObservable<(IReceiptPrinter printer, IViewManager vm)> CafeSessionClosing { get; }
        ChequePrintingNotification<BillCheque> BillChequePrinting { get; }
        ChequePrintingNotification<CashCheque> CashChequePrinting { get; }
    }

    public interface IOperationService
    {
        IDisposable RegisterPaymentSystem(IPaymentProcessor processor);
        IReadOnlyList<IPaymentType> GetActivePaymentTypes(IPaymentProcessor processor);
        IReadOnlyList<IDiscountType> GetDiscountTypes();
        IReadOnlyList<IProductCategory> GetProductCategories();
        IDisposable AddButtonToOrderEditScreen(string caption, Action<(IOrder order, IOperationService os, IViewManager vm)> callback);
        IDisposable AddButtonToPluginsMenu(string caption, Action<(IViewManager vm, IReceiptPrinter printer)> callback);
        IDisposable RegisterExternalOperation<TRequest, TResponse>(string pluginId, string operationName,
            Func<(TRequest request, string pluginId, string operationName, Guid sourceTerminalId), TResponse> handler);
        /// <summary>The other terminals of the group, which external operations can be called on.</summary>
        IReadOnlyList<ITerminal> GetTerminals();
        TResponse CallExternalOperation<TRequest, TResponse>(ITerminal terminal, string pluginId, string operationName, TRequest request);
        ITerminal GetTerminalById(Guid id);
        bool CheckPermission(IUser user, string permissionCode);
        ICredentials AuthenticateByPin(string pin);
        IReadOnlyList<IOrder> GetOrders(bool includeDeleted, bool includeClosed);
        IOrder GetOrderById(Guid id);
        IDeliveryOrder GetDeliveryOrderById(Guid id);
        string TryGetOrderExternalDataByKey(IOrder order, string key);
        void AddOrderExternalData(string key, string value, bool isPublic, IOrder order, ICredentials credentials);
        void AddFlexibleSumDiscount(decimal sum, IDiscountType type, IOrder order, ICredentials credentials);
        void DeleteDiscount(IDiscountItem discount, IOrder order, ICredentials credentials);
        void ChangePaymentItemSum(decimal sum, decimal minSum, decimal maxSum, IPaymentItem item, IOrder order, ICredentials credentials);
        void DeleteExternalPaymentItem(IPaymentItem item, IDeliveryOrder order, ICredentials credentials);
        IEditSession CreateEditSession();
        void SubmitChanges(ICredentials credentials, IEditSession session);
        SplitCheckResult NeedToSplitOrderBeforePayment(IOrder order);
        IReadOnlyList<IOrder> SplitOrderBetweenCashRegisters(ICredentials credentials, IOrder order);
        void MoveOrderItemToAnotherOrder(IOrderItem item, IOrder from, IOrderGuestItem guest, IOrder to, ICredentials credentials);
        void DeleteOrder(ICredentials credentials, IOrder order);
    }
}

namespace Resto.Front.Api.Attributes
{
    /// <summary>The host's licence module of the plug-in. The stand-in only carries it: it checks and grants nothing.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PluginLicenseModuleIdAttribute : Attribute
    {
        public PluginLicenseModuleIdAttribute(int moduleId) { ModuleId = moduleId; }
        public int ModuleId { get; }
    }
}

namespace Resto.Front.Api.Exceptions
{
    public class PaymentActionFailedException : Exception
    {
        public PaymentActionFailedException(string message) : base(message) { }
    }
}

namespace Resto.Front.Api.Extensions
{
    // Types that src/ never names stand in namespaces that src/ opens and takes nothing else from,
    // so that every using resolves.
    public interface ICredentials { }
}

namespace Resto.Front.Api.Editors
{
    using Resto.Front.Api.Data.Orders;
    using Resto.Front.Api.Data.Payments;

    /// <summary>Changes collected here apply together on IOperationService.SubmitChanges.</summary>
    public interface IEditSession
    {
        IPaymentItem AddPaymentItem(decimal sum, string additionalData, IPaymentType type, IOrder order);
        void ChangePaymentItemSum(decimal sum, decimal minSum, decimal maxSum, IPaymentItem item, IOrder order);
        void DeletePaymentItem(IPaymentItem item, IOrder order);
    }
}

namespace Resto.Front.Api.OperationContexts
{
    public interface INavigatingToPaymentScreenOperationContext { }
}
