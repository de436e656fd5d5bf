// Stand-in for the host program (the POS front), not the real one: one plain in-memory front that tests
// and the example set up, which carries out the plug-in's calls on its own orders. It checks no licence
// and grants none.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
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

namespace Resto.Front.Api.Host
{
    public sealed class InMemoryHost : IOperationService, INotificationService, ILog
    {
        private readonly object sync = new object();
        private readonly List<Order> orders = new List<Order>();
        private readonly List<Terminal> otherTerminals = new List<Terminal>();
        private readonly List<DiscountType> discountTypes = new List<DiscountType>();
        private readonly List<ProductCategory> categories = new List<ProductCategory>();
        private readonly Dictionary<IPaymentProcessor, PaymentType> paymentSystems = new Dictionary<IPaymentProcessor, PaymentType>();
        private int lastNumber;

        /// <summary>Makes a new front the one that PluginContext gives the plug-in.</summary>
        public InMemoryHost()
        {
            PluginContext.Operations = this;
            PluginContext.Notifications = this;
            PluginContext.Log = this;
            PluginContext.OnShutdown = reason => { ShutdownReason = reason; Error("Plug-in shut down: " + reason); };
        }

        public Terminal Terminal { get; } = new Terminal("Front");
        public ViewManager ViewManager { get; } = new ViewManager();
        public List<string> LogLines { get; } = new List<string>();
        public string ShutdownReason { get; private set; }
        public Dictionary<string, Action<(IOrder order, IOperationService os, IViewManager vm)>> OrderEditButtons { get; } = new Dictionary<string, Action<(IOrder, IOperationService, IViewManager)>>();
        public Dictionary<string, Action<(IViewManager vm, IReceiptPrinter printer)>> PluginsMenuButtons { get; } = new Dictionary<string, Action<(IViewManager, IReceiptPrinter)>>();

        #region Setting up

        public User AddUser(string name, params string[] roles) => new User(name, roles);
        public ProductCategory AddCategory(string name) => Add(categories, new ProductCategory(name));
        public DiscountType AddDiscountType(string name) => Add(discountTypes, new DiscountType(name));
        public Terminal AddTerminal(string name) => Add(otherTerminals, new Terminal(name));
        public PointOfSale AddPointOfSale(string name) => new PointOfSale(name);
        public Order AddOrder() => Add(orders, new Order(++lastNumber));
        public DeliveryOrder AddDeliveryOrder(string phone, params Phone[] clientPhones)
            => Add(orders, new DeliveryOrder(++lastNumber) { Phone = phone, Client = new Client(clientPhones) });

        private TItem Add<TList, TItem>(List<TList> list, TItem item) where TItem : TList
        {
            lock (sync)
                list.Add(item);
            return item;
        }

        /// <summary>Presses a button that the plug-in added to the order edit screen.</summary>
        public void PressOrderEditButton(string caption, Guid orderId) => OrderEditButtons[caption]((GetOrderById(orderId), this, ViewManager));

        #endregion

        #region Notifications

        public Subject<EntityChangedEventArgs<IDeliveryOrder>> DeliveryOrderChanged { get; } = new Subject<EntityChangedEventArgs<IDeliveryOrder>>();
        public Subject<IUser> CurrentUserChanged { get; } = new Subject<IUser>();
        public Subject<IScreen> ScreenChanged { get; } = new Subject<IScreen>();
        public Subject<(IOrder, IPointOfSale, IOperationService, IViewManager, INavigatingToPaymentScreenOperationContext)> NavigatingToPaymentScreen { get; } = new Subject<(IOrder, IPointOfSale, IOperationService, IViewManager, INavigatingToPaymentScreenOperationContext)>();
        public Subject<(IOrder, Guid, IUser)> OrderStorned { get; } = new Subject<(IOrder, Guid, IUser)>();
        public Subject<(IOrder, IUser, IOperationService, IViewManager)> BeforeOrderBill { get; } = new Subject<(IOrder, IUser, IOperationService, IViewManager)>();
        public Subject<(IReceiptPrinter, IViewManager)> CafeSessionClosing { get; } = new Subject<(IReceiptPrinter, IViewManager)>();
        public ChequePrintingNotification<BillCheque> BillChequePrinting { get; } = new ChequePrintingNotification<BillCheque>();
        public ChequePrintingNotification<CashCheque> CashChequePrinting { get; } = new ChequePrintingNotification<CashCheque>();

        IObservable<EntityChangedEventArgs<IDeliveryOrder>> INotificationService.DeliveryOrderChanged => DeliveryOrderChanged;
        IObservable<IUser> INotificationService.CurrentUserChanged => CurrentUserChanged;
        IObservable<IScreen> INotificationService.ScreenChanged => ScreenChanged;
        IObservable<(IOrder order, IPointOfSale pointOfSale, IOperationService os, IViewManager vm, INavigatingToPaymentScreenOperationContext context)> INotificationService.NavigatingToPaymentScreen => NavigatingToPaymentScreen;
        IObservable<(IOrder order, Guid newOrderId, IUser user)> INotificationService.OrderStorned => OrderStorned;
        IObservable<(IOrder order, IUser user, IOperationService os, IViewManager vm)> INotificationService.BeforeOrderBill => BeforeOrderBill;
        IObservable<(IReceiptPrinter printer, IViewManager vm)> INotificationService.CafeSessionClosing => CafeSessionClosing;

        #endregion

        #region Log

        public void Info(string message) => Write("INFO  " + message);
        public void Error(string message) => Write("ERROR " + message);

        private void Write(string line)
        {
            lock (sync)
                LogLines.Add(line);
            Console.WriteLine(line);
        }

        #endregion

        #region Operations

        public IDisposable RegisterPaymentSystem(IPaymentProcessor processor)
        {
            lock (sync)
                paymentSystems[processor] = new PaymentType(processor.PaymentSystemName);
            return Disposable.Create(() => { lock (sync) paymentSystems.Remove(processor); });
        }

        /// <summary>
        /// One payment type per registered processor is made at registration and named after
        /// PaymentSystemName. In the real host, payment types are set up in its settings and tied
        /// to a payment system.
        /// </summary>
        public IReadOnlyList<IPaymentType> GetActivePaymentTypes(IPaymentProcessor processor)
        {
            lock (sync)
                return processor != null && paymentSystems.TryGetValue(processor, out var type) ? new IPaymentType[] { type } : new IPaymentType[0];
        }

        public IReadOnlyList<IDiscountType> GetDiscountTypes() { lock (sync) return discountTypes.ToList(); }

        public IReadOnlyList<IProductCategory> GetProductCategories() { lock (sync) return categories.ToList(); }

        public IDisposable AddButtonToOrderEditScreen(string caption, Action<(IOrder order, IOperationService os, IViewManager vm)> callback)
        {
            OrderEditButtons[caption] = callback;
            return Disposable.Create(() => OrderEditButtons.Remove(caption));
        }

        public IDisposable AddButtonToPluginsMenu(string caption, Action<(IViewManager vm, IReceiptPrinter printer)> callback)
        {
            PluginsMenuButtons[caption] = callback;
            return Disposable.Create(() => PluginsMenuButtons.Remove(caption));
        }

        public IDisposable RegisterExternalOperation<TRequest, TResponse>(string pluginId, string operationName,
            Func<(TRequest request, string pluginId, string operationName, Guid sourceTerminalId), TResponse> handler)
            => Terminal.Handle(pluginId, operationName, handler);

        public IReadOnlyList<ITerminal> GetTerminals() { lock (sync) return otherTerminals.ToList(); }

        public TResponse CallExternalOperation<TRequest, TResponse>(ITerminal terminal, string pluginId, string operationName, TRequest request)
        {
            var target = (Terminal)terminal;
            if (!target.operations.TryGetValue(pluginId + "/" + operationName, out var handler))
                throw new InvalidOperationException("No operation " + pluginId + "/" + operationName + " on terminal " + target.Name);
            return (TResponse)handler(request, Terminal.Id);
        }

        public ITerminal GetTerminalById(Guid id)
        {
            lock (sync)
                return id == Terminal.Id ? Terminal : otherTerminals.First(t => t.Id == id);
        }

        /// <summary>
        /// Only the Permissions set that a test fills on a User is read, and any other IUser gives
        /// false. The real host checks the rights configured for the user.
        /// </summary>
        public bool CheckPermission(IUser user, string permissionCode) => (user as User)?.Permissions.Contains(permissionCode) == true;

        /// <summary>
        /// Any PIN yields credentials, and no operation below looks at the credentials it is given.
        /// The real host authenticates the PIN against its users and refuses operations the
        /// credentials lack rights for.
        /// </summary>
        public ICredentials AuthenticateByPin(string pin) => new Credentials(pin);

        /// <summary>
        /// Both flags are ignored and every order in the list comes back. The real GetOrders leaves
        /// out deleted and closed orders unless the flags ask for them.
        /// </summary>
        public IReadOnlyList<IOrder> GetOrders(bool includeDeleted, bool includeClosed)
        {
            lock (sync)
                return orders.Select(o => o.Snapshot()).ToList();
        }

        public IOrder GetOrderById(Guid id) { lock (sync) return Find(id).Snapshot(); }

        public IDeliveryOrder GetDeliveryOrderById(Guid id) => GetOrderById(id) as IDeliveryOrder;

        private Order Find(Guid id) => orders.FirstOrDefault(o => o.Id == id) ?? throw new InvalidOperationException("No order " + id);

        private void Change(IOrder order, Action<Order> change)
        {
            lock (sync)
                change(Find(order.Id));
        }

        public string TryGetOrderExternalDataByKey(IOrder order, string key)
        {
            lock (sync)
                return Find(order.Id).externalData.TryGetValue(key, out var value) ? value : null;
        }

        public void AddOrderExternalData(string key, string value, bool isPublic, IOrder order, ICredentials credentials)
            => Change(order, o => o.externalData[key] = value);

        public void AddFlexibleSumDiscount(decimal sum, IDiscountType type, IOrder order, ICredentials credentials)
            => Change(order, o => o.discounts.Add(new DiscountItem(type ?? throw new ArgumentNullException(nameof(type)), sum)));

        public void DeleteDiscount(IDiscountItem discount, IOrder order, ICredentials credentials)
            => Change(order, o => o.discounts.RemoveAll(d => d.Id == ((DiscountItem)discount).Id));

        public void ChangePaymentItemSum(decimal sum, decimal minSum, decimal maxSum, IPaymentItem item, IOrder order, ICredentials credentials)
            => Change(order, o => SetPaymentSum(o, item, sum));

        private static void SetPaymentSum(Order order, IPaymentItem item, decimal sum)
        {
            var index = order.payments.FindIndex(p => p.Id == ((PaymentItem)item).Id);
            if (index < 0)
                throw new InvalidOperationException("No payment item");
            var old = order.payments[index];
            order.payments[index] = new PaymentItem(old.Id, old.Type, sum, old.IsProcessedExternally);
        }

        public void DeleteExternalPaymentItem(IPaymentItem item, IDeliveryOrder order, ICredentials credentials)
            => Change(order, o => o.payments.RemoveAll(p => p.Id == ((PaymentItem)item).Id));

        /// <summary>Adds a payment that the cashier or the delivery site made, not the plug-in.</summary>
        public PaymentItem AddExternalPayment(Guid orderId, IPaymentType type, decimal sum)
        {
            var item = new PaymentItem(Guid.NewGuid(), type, sum, false);
            lock (sync)
                Find(orderId).payments.Add(item);
            return item;
        }

        public IEditSession CreateEditSession() => new EditSession();

        public void SubmitChanges(ICredentials credentials, IEditSession session)
        {
            lock (sync)
                foreach (var change in ((EditSession)session).changes)
                    change(this);
        }

        private sealed class EditSession : IEditSession
        {
            internal readonly List<Action<InMemoryHost>> changes = new List<Action<InMemoryHost>>();

            public IPaymentItem AddPaymentItem(decimal sum, string additionalData, IPaymentType type, IOrder order)
            {
                var item = new PaymentItem(Guid.NewGuid(), type, sum, true);
                changes.Add(host => host.Find(order.Id).payments.Add(item));
                return item;
            }

            public void ChangePaymentItemSum(decimal sum, decimal minSum, decimal maxSum, IPaymentItem item, IOrder order)
                => changes.Add(host => SetPaymentSum(host.Find(order.Id), item, sum));

            public void DeletePaymentItem(IPaymentItem item, IOrder order)
                => changes.Add(host => host.Find(order.Id).payments.RemoveAll(p => p.Id == ((PaymentItem)item).Id));
        }

        private static List<IPointOfSale> CashRegisters(Order order)
            => order.items.OfType<ProductItem>().Select(i => i.PointOfSale).Distinct().ToList();

        public SplitCheckResult NeedToSplitOrderBeforePayment(IOrder order)
        {
            lock (sync)
            {
                var registers = CashRegisters(Find(order.Id));
                return registers.Count > 1
                    ? new SplitCheckResult(CheckSplitRequiredResult.PartialSplitRequired, null)
                    : new SplitCheckResult(CheckSplitRequiredResult.NotRequired, registers.FirstOrDefault());
            }
        }

        /// <summary>Leaves the first cash register's items in the order and moves each other register's to a new order.</summary>
        public IReadOnlyList<IOrder> SplitOrderBetweenCashRegisters(ICredentials credentials, IOrder order)
        {
            lock (sync)
            {
                var source = Find(order.Id);
                var result = new List<Order> { source };
                foreach (var register in CashRegisters(source).Skip(1))
                {
                    var part = AddOrder();
                    part.items.AddRange(source.items.OfType<ProductItem>().Where(i => i.PointOfSale == register));
                    source.items.RemoveAll(part.items.Contains);
                    result.Add(part);
                }
                return result.Select(o => o.Snapshot()).ToList();
            }
        }

        public void MoveOrderItemToAnotherOrder(IOrderItem item, IOrder from, IOrderGuestItem guest, IOrder to, ICredentials credentials)
        {
            lock (sync)
            {
                var source = Find(from.Id);
                var moved = source.items.First(i => i == item);
                source.items.Remove(moved);
                Find(to.Id).items.Add(moved);
            }
        }

        public void DeleteOrder(ICredentials credentials, IOrder order)
        {
            lock (sync)
                orders.Remove(Find(order.Id));
        }

        #endregion
    }
}
