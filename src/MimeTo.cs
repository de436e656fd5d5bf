/*
 * Links front orders to an external customer account and applies that customer's loyalty,
 * complimentary, cashless payment or status discount to the order. The constructor registers four
 * payment processors, buttons, notification handlers and a "Sync" external operation, and pushes
 * each returned disposable onto a stack that Dispose releases in reverse order. Per-order NeonData
 * lives in the static Storage, keyed by order id. NeonButtonClick, CheckExternalData and Sync
 * write it; the payment-screen, bill and cheque handlers read it. SetPaymentTypes removes the
 * plugin discount and payments and adds back the one the stored action selects. WPF windows run on
 * a dispatcher thread that InitializeUiDispatcher creates when the host has none.
 */
using Newtonsoft.Json;
using Resto.Front.Api;
using Resto.Front.Api.Attributes;
using Resto.Front.Api.Data.Brd;
using Resto.Front.Api.Data.Cheques;
using Resto.Front.Api.Data.Common;
using Resto.Front.Api.Data.DataTransferObjects;
using Resto.Front.Api.Data.Organization;
using Resto.Front.Api.Data.Orders;
using Resto.Front.Api.Data.Payments;
using Resto.Front.Api.Data.Printers;
using Resto.Front.Api.Data.Scanner;
using Resto.Front.Api.Data.Screens;
using Resto.Front.Api.Data.Security;
using Resto.Front.Api.Editors;
using Resto.Front.Api.Exceptions;
using Resto.Front.Api.Extensions;
using Resto.Front.Api.MimeTo.Properties;
using Resto.Front.Api.OperationContexts;
using Resto.Front.Api.Scanner;
using Resto.Front.Api.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows;
using System.Xml.Linq;

namespace Resto.Front.Api.MimeTo
{
    /// <summary>
    /// Plugin entry type. The three OnNext overloads receive the current user, the current screen
    /// and delivery-order changes, and the host picks the overload by the notification type.
    /// </summary>
    [PluginLicenseModuleId(21016318)]
    public class MimeTo : IFrontPlugin, IDisposable, IObserver<IUser>, IObserver<IScreen>, IObserver<EntityChangedEventArgs<IDeliveryOrder>>
    {

        /// <summary>
        /// Holds every registration and subscription. As a stack, Dispose releases them in the
        /// reverse of the order the constructor added them.
        /// </summary>
        private readonly Stack<IDisposable> subscriptions;
        /// <summary>
        /// Created in the constructor and shared by all static members. It maps an order id to the
        /// customer and action chosen for that order. Save persists the entry for one order id.
        /// </summary>
        public static ListStorage<NeonData> Storage { get; set; }

        /// <summary>
        /// The processors are kept in static fields because the payment-type properties below look
        /// up active types by processor instance. They return nothing until the constructor has
        /// created and registered them.
        /// </summary>
        private static NeonLoyaltyPaymentProcessor loyaltyProcessor;
        private static NeonCashlessPaymentProcessor cashlessProcessor;
        private static NeonCompPaymentProcessor compProcessor;
        private static NeonDiscountPaymentProcessor discountProcessor;
        /// <summary>
        /// Re-queried on every access, so it reflects the payment types active right now. It
        /// returns the first type bound to the loyalty processor, or null when the host returns no
        /// list or an empty one.
        /// </summary>
        public static IPaymentType PaymentTypeLoyalty
        {
            get
            {
                var types = PluginContext.Operations.GetActivePaymentTypes(loyaltyProcessor);
                if (types == null)
                    return null;
                return types.FirstOrDefault();
            }
        }
        public static IPaymentType PaymentTypeComplimentary
        {
            get
            {
                var types = PluginContext.Operations.GetActivePaymentTypes(compProcessor);
                if (types == null)
                    return null;
                return types.FirstOrDefault();
            }
        }
        /// <summary>
        /// Picks the discount type whose Name equals the discount_type setting. It returns null
        /// when no type matches, and the lookup is repeated on every access.
        /// </summary>
        public static IDiscountType Discount
        {
            get
            {
                var discounts =PluginContext.Operations.GetDiscountTypes();
                if (discounts == null)
                    return null;
                return discounts.FirstOrDefault(a => a.Name == Settings.Default.discount_type);
            }
        }
        public static IPaymentType PaymentTypeCashless
        {
            get
            {
                var types = PluginContext.Operations.GetActivePaymentTypes(cashlessProcessor);
                if (types == null)
                    return null;
                return types.FirstOrDefault();
            }
        }

        /// <summary>
        /// Set by OnNext(IUser). The TEST RIGHTS button checks permissions against this user.
        /// </summary>
        public static IUser CurrentUser { get; set; }
        /// <summary>
        /// Set by OnNext(IScreen): the order of the current screen, or null when the screen shows
        /// no order. RefreshButton decides whether to show the card from it.
        /// </summary>
        public static IOrder CurrentOrder { get; private set; }
        /// <summary>
        /// Floating window that shows the linked customer's ID. It is created on the dispatcher
        /// thread, and RefreshButton returns early while it is still null.
        /// </summary>
        private static CardButton card;

        /// <summary>
        /// Order matters here. The dispatcher must exist before the CardButton is created through
        /// it, and the processors must be registered before the payment-type properties can find
        /// anything. Any exception during setup is logged and shuts the plugin down.
        /// </summary>
        public MimeTo()
        {
            Helper.Info("Mimeto starting...", 2);
            subscriptions = new Stack<IDisposable>();
            Storage = new ListStorage<NeonData>("data.json");
            InitializeUiDispatcher();
            try
            {
                string error;
                // A failed authentication is only logged, and setup continues with the remaining
                // registrations.
                if (!PaymentApi.Auth(out error))
                    Helper.Error("MGS auth on start failed: " + error);
                loyaltyProcessor = new NeonLoyaltyPaymentProcessor();
                cashlessProcessor = new NeonCashlessPaymentProcessor();
                compProcessor = new NeonCompPaymentProcessor();
                discountProcessor = new NeonDiscountPaymentProcessor();
                subscriptions.Push(PluginContext.Operations.RegisterPaymentSystem(loyaltyProcessor));
                subscriptions.Push(PluginContext.Operations.RegisterPaymentSystem(cashlessProcessor));
                subscriptions.Push(PluginContext.Operations.RegisterPaymentSystem(compProcessor));
                subscriptions.Push(PluginContext.Operations.RegisterPaymentSystem(discountProcessor));

                subscriptions.Push(PluginContext.Notifications.DeliveryOrderChanged.Subscribe(this));

                subscriptions.Push(PluginContext.Operations.AddButtonToOrderEditScreen("NEON", NeonButtonClick));
              
                // Invoke is synchronous, so card is already assigned when RefreshButton runs on
                // the next line.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    card = new CardButton();
                    card.Show();
                });
                // CurrentOrder is still null at this point, so this call hides the card until a
                // screen with an order appears.
                RefreshButton();
                subscriptions.Push(PluginContext.Notifications.NavigatingToPaymentScreen.Subscribe(NavigatingToPaymentScreen));
                subscriptions.Push(PluginContext.Notifications.CurrentUserChanged.Subscribe(this));
                subscriptions.Push(PluginContext.Notifications.ScreenChanged.Subscribe(this));

                // Lets the user choose an open order from a popup and runs the split-and-combine
                // routine on it.
                subscriptions.Push(PluginContext.Operations.AddButtonToPluginsMenu("TEST", ctx =>
                {
                    var orders = PluginContext.Operations.GetOrders(false, false);
                    var order = ctx.Item1.ShowChooserPopup<IOrder>("Выберите заказ", orders.ToList(), a => a.Number.ToString(), null,  ButtonWidth.Single);
                    SplitAndCombineOrder(order);
                }));
                // Shows the point services one per line as "id - name". Any non-empty error is
                // shown instead of the list.
                subscriptions.Push(PluginContext.Operations.AddButtonToPluginsMenu("Neon: GetPointServices", ctx =>
                {
                    string error;
                    var ps = PaymentApi.GetPointServices(out error);
                    if (!string.IsNullOrEmpty(error))
                        ctx.Item1.ShowErrorPopup(error);
                    else
                        ctx.Item1.ShowOkPopup("NEON", string.Join("\r\n", ps.Select(x => x.id + " - " + x.name)));
                }));
                // Uses the typed text as a permission code for CurrentUser. The result or the
                // exception message is shown in a popup.
                subscriptions.Push(PluginContext.Operations.AddButtonToPluginsMenu("TEST RIGHTS", ctx =>
                {
                    var s = ctx.Item1.ShowKeyboard("Введите право");
                    try
                    {
                        var res = PluginContext.Operations.CheckPermission(CurrentUser, s);
                        ctx.Item1.ShowOkPopup("CORRECT","Проверка прав " + res);
                    }
                    catch (Exception e)
                    {
                        ctx.Item1.ShowOkPopup("ERROR", e.Message);
                    }
                 
                }));
                subscriptions.Push(PluginContext.Notifications.OrderStorned.Subscribe(OrderStorned));
                subscriptions.Push(PluginContext.Notifications.BillChequePrinting.Subscribe(BillChequePrinting));
                subscriptions.Push(PluginContext.Notifications.BeforeOrderBill.Subscribe(BeforeOrderBill));
                subscriptions.Push(PluginContext.Notifications.CashChequePrinting.Subscribe(CashChequePrinting));
                // Receives a NeonData JSON string from another terminal (Item4 is that terminal's
                // id) and replaces the local entry for the same order. When the old and new
                // entries have the same card number, the locally stored image is copied onto the
                // incoming customer. An empty string is always returned.
                subscriptions.Push(PluginContext.Operations.RegisterExternalOperation<string, string>("Resto.Front.Api.MimeTo", "Sync", a =>
                {
                    var source = PluginContext.Operations.GetTerminalById(a.Item4);
                    PluginContext.Log.Info("Got data from " +source.Name +": " + a.Item1);
                    var v = JsonConvert.DeserializeObject<NeonData>(a.Item1);
                    var old = Storage.GetData(v.orderId);
                    if (old != null)
                    {
                        if (old.customer != null && v.customer != null && old.customer.CustomerData?.CardNumber == v.customer.CustomerData?.CardNumber)
                        {
                            v.customer.image = old.customer.image;
                        }
                    }
                    Storage.RemoveData(v.orderId);
                    Storage.AddData(v,false);
                    return "";
                }));
                // Closing the cafe session discards every stored order entry.
                subscriptions.Push(PluginContext.Notifications.CafeSessionClosing.Subscribe(ctx => {
                    Storage.RemoveAllData();
                }));
                // Runs last. Its failures are caught inside, so they never trigger the shutdown in
                // the catch below.
                SendSettings();
            }
            catch (Exception exc)
            {
                Helper.Error(exc.ToString());
                PluginContext.Shutdown(exc.Message);
            }
        }

        /// <summary>
        /// Posts the plugin settings as JSON to settings_path. Category names with no matching
        /// product category become null ids and are dropped by the HasValue filter. Each discounts
        /// entry is split at '|'; for example "Gold|10" becomes status "Gold", discount "10". An
        /// entry without '|' throws, which the catch only logs, so nothing is posted.
        /// </summary>
        private void SendSettings()
        {
            try
            {
                var categories = PluginContext.Operations.GetProductCategories();       
                using (WebClient client = new WebClient())
                {
                    client.Headers.Add("Content-Type", "application/json");
                    var obj = new
                    {
                        category_list = Settings.Default.category_list.Cast<string>().Select(a => categories.FirstOrDefault(x => x.Name == a)?.Id).Where(a => a.HasValue),
                        guest_status_list = Settings.Default.discounts.Cast<string>().Select(a => new { status = a.Split('|')[0], discount = a.Split('|')[1] }),
                        category_type = Settings.Default.category_type
                    };
                    var req = JsonConvert.SerializeObject(obj);
                    PluginContext.Log.Info(Settings.Default.settings_path + "\r\n"  +req);
               

                    string response = client.UploadString(Settings.Default.settings_path, req);
                    PluginContext.Log.Info(response);
                }
            }
            catch (Exception e)
            {
                PluginContext.Log.Error(e.ToString());
            }
        }

        /// <summary>
        /// Runs before the precheque. For the Discount and Cashless actions it applies the status
        /// discount, and orders without stored data are left unchanged. Element 1 of FindDiscount's
        /// result is parsed as a percent. With 10 and an order sum of 1234.50, (int)(123.45) gives
        /// 123. A predefined_discount taken from external data overrides the computed value.
        /// </summary>
        private  void BeforeOrderBill(ValueTuple<IOrder, IUser, IOperationService, IViewManager> ctx)
        {
            PluginContext.Log.Info("BeforeOrderBill");
            try
            {
                var data = Storage.GetData(ctx.Item1.Id);
                if (data == null)
                    return;

                decimal percent = 0;
                var discount = Helper.FindDiscount(data.customer.CustomerData.MembershipTypeName);
                var order = PluginContext.Operations.GetOrderById(ctx.Item1.Id);
                if (discount != null)
                {
                    if (data.action == Actions.Discount || data.action == Actions.Cashless)
                    {
                        percent = decimal.Parse(discount[1]);
                        decimal sum = Helper.GetOrderSum(order);
                        SetDiscount(data.predefined_discount ?? (int)(percent * sum / 100), ctx.Item1, ctx.Item3);
                    }
                }
            }
            catch (Exception e)
            {
                PluginContext.Log.Error(e.ToString());
            }
        }

        /// <summary>
        /// Adds three lines after the cash cheque: ID (CustomerId, falling back to Number), tier,
        /// and the surname with the forename. Returning null adds nothing for orders without stored
        /// data.
        /// </summary>
        private CashCheque CashChequePrinting(Guid orderId)
        {
            var data = Storage.GetData(orderId);

            if (data != null)
            {
                var left = new XElement("left");
                left.Add(new XElement("left", "ID: " + (data.customer?.CustomerData?.CustomerId ?? data.customer?.CustomerData?.Number.ToString())));
                left.Add(new XElement("left", "Tier: " + data.customer?.CustomerData?.PlayerTierName));
                left.Add(new XElement("left", data.customer?.CustomerData?.Surname + " " + data.customer?.CustomerData?.Forename));
               
               
                return new CashCheque { AfterCheque = left };
            }
            return null;
        }

        /// <summary>
        /// Adds the customer lines and one line per precheque_text template before the bill footer.
        /// {discount_sum}, {discount_percent} and {result_sum} are filled in. Both values stay 0
        /// unless the action is Discount or Cashless and a status discount is found.
        /// </summary>
        private BillCheque BillChequePrinting(Guid orderId)
        {
            PluginContext.Log.Info("BillChequePrinting");
            var data = Storage.GetData(orderId);
            if (data == null)
                return null;
            var left = new XElement("left");
            decimal sum = 0;
            decimal percent = 0;
            var discount = Helper.FindDiscount(data.customer.CustomerData.MembershipTypeName);
            var order = PluginContext.Operations.GetOrderById(orderId);
            decimal applied = 0;
            if (discount != null)
            {
                if (data.action == Actions.Discount || data.action == Actions.Cashless)
                {
                    percent = decimal.Parse(discount[1]);
                    decimal orderSum = Helper.GetOrderSum(order);
                    sum = data.predefined_discount ?? (int)(percent * orderSum / 100);
                    // The status discount that BeforeOrderBill has already taken off the result sum.
                    applied = order.AppliedDiscounts.FirstOrDefault(a => a.Discount.DiscountType.Id == Discount?.Id)?.DiscountSum ?? 0;
                }
            }
             left.Add(new XElement("left", "ID: " + (data.customer?.CustomerData?.CustomerId ?? data.customer?.CustomerData?.Number.ToString())));
                left.Add(new XElement("left", "Tier: " + data.customer?.CustomerData?.PlayerTierName));
                left.Add(new XElement("left", data.customer?.CustomerData?.Surname + " " + data.customer?.CustomerData?.Forename));
              
          
            foreach (var format in Settings.Default.precheque_text)
            {
                 left.Add(new XElement("left", format
                     .Replace("{discount_sum}", sum.ToString("0.00"))
                     .Replace("{discount_percent}", percent.ToString("0.00"))
                     .Replace("{result_sum}", (order.ResultSum + applied - sum).ToString("0.00"))));
            }
            return new BillCheque { BeforeFooter = left };
        }
        /// <summary>
        /// Item2 is the id of the order created by the storno. It receives a copy of the action and
        /// customer, but not predefined_discount.
        /// </summary>
        private void OrderStorned(ValueTuple<IOrder, Guid, IUser> ctx)
        {
            var data = Storage.GetData(ctx.Item1.Id);
            if (data == null)
                return;
            Storage.AddData(new NeonData { orderId = ctx.Item2, action = data.action, customer = data.customer }, true);
        }
        /// <summary>
        /// Only acts when the order must be partly split across cash registers. It splits the
        /// order, logs each part's point of sale and items, then moves every item of parts 2..n to
        /// the first guest of the first part and deletes the emptied parts. Each call re-reads
        /// orders by id to pass their current state, and each call authenticates with service_pin.
        /// </summary>
        public void SplitAndCombineOrder(IOrder order)
        {
            try
            {
                PluginContext.Log.Info("Order was: " + order.Id.ToString());
                var split = PluginContext.Operations.NeedToSplitOrderBeforePayment(order);

                if (split.CheckSplitRequiredResult == CheckSplitRequiredResult.PartialSplitRequired)
                {
                    var orders = PluginContext.Operations.SplitOrderBetweenCashRegisters(PluginContext.Operations.AuthenticateByPin(Settings.Default.service_pin), order);
                    foreach (var o in orders)
                    {
                        split = PluginContext.Operations.NeedToSplitOrderBeforePayment(o);
                        PluginContext.Log.Info("OrderId: " + o.Id.ToString() + " POS: " + split.PointOfSale?.Name + " for " + JsonConvert.SerializeObject(o.Items, new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore, Formatting = Formatting.Indented }));
                    }
                    var master = orders.FirstOrDefault();
                    foreach (var current in orders.Skip(1))
                    {

                        foreach (var item in current.Items)
                        {
                            PluginContext.Operations.MoveOrderItemToAnotherOrder(item, PluginContext.Operations.GetOrderById(current.Id),
                        master.Guests.FirstOrDefault(), PluginContext.Operations.GetOrderById(master.Id), PluginContext.Operations.AuthenticateByPin(Settings.Default.service_pin));
                        }
                        PluginContext.Operations.DeleteOrder(PluginContext.Operations.AuthenticateByPin(Settings.Default.service_pin), PluginContext.Operations.GetOrderById(current.Id));
                    }
                }
            }
            catch (Exception e)
            {
                PluginContext.Log.Error(e.ToString());
            }
        }


        /// <summary>
        /// Shows the card with the customer ID when the current order has stored data, and hides it
        /// otherwise. All window calls go through the dispatcher because the card belongs to the UI
        /// thread. The order's entry is saved only on paths that reach a non-null CurrentOrder.
        /// Errors are logged.
        /// </summary>
        private static void RefreshButton()
        {
            try
            {
                if (card == null)
                    return;
                if (CurrentOrder == null)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        card.SetState("", false);
                        card.Hide();
                    });
                    return;
                }

                var data = Storage.GetData(CurrentOrder.Id);
                if (data == null)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        card.SetState("", false);
                        card.Hide();
                    });
                }
                else
                {
                    PluginContext.Log.Info("There is data");
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        card.SetState("ID: " + (data.customer.CustomerData.CustomerId ?? data.customer.CustomerData.Number.ToString()), true);
                        card.Show();
                    });

                }
                Storage.Save(CurrentOrder?.Id);
            }
            catch(Exception e)
            {
                Helper.Error(e.ToString());
            }
        }

        /// <summary>
        /// Before payment, an order without stored data gets one chance to be linked from its
        /// external data. Whatever is then stored drives SetPaymentTypes.
        /// </summary>
        private void NavigatingToPaymentScreen(ValueTuple<IOrder, IPointOfSale, IOperationService, IViewManager, INavigatingToPaymentScreenOperationContext> ctx)
        {
            Helper.Info("NavigatingToPaymentScreen "+ ctx.Item1.Id.ToString(),2);
            var data = Storage.GetData(ctx.Item1.Id);
            if (data == null)
            {
                CheckExternalData(ctx.Item1, ctx.Item3);
                data = Storage.GetData(ctx.Item1.Id);
            }
            
            if (data != null)
            {
                SetPaymentTypes(data, (ctx.Item1, ctx.Item3, ctx.Item4));
            }
        }

        /// <summary>
        /// Finds the customer id in the order's "NeonCustomerNumber" external data. When that is
        /// empty and the order is a delivery order, it takes the main client phone, then the first
        /// phone, then the order phone, and resolves the id through Crm.GetNeonId. Without any id
        /// the method does nothing.
        /// </summary>
        public void CheckExternalData(IOrder order,IOperationService os)
        {
            PluginContext.Log.Info("Check external data");
            var value = PluginContext.Operations.TryGetOrderExternalDataByKey(order, "NeonCustomerNumber");
            PluginContext.Log.Info("Neon id in external data " + value);
            if (string.IsNullOrEmpty(value))
            {
                PluginContext.Log.Info(JsonConvert.SerializeObject(order, new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));
                var phone = (order as IDeliveryOrder)?.Client?.Phones.FirstOrDefault(x => x.IsMain)?.Value
                        ?? (order as IDeliveryOrder)?.Client?.Phones.FirstOrDefault()?.Value
                        ?? (order as IDeliveryOrder)?.Phone;
                PluginContext.Log.Info("Phone number " + phone);
                if (!string.IsNullOrEmpty(phone))
                {
                    value = Crm.GetNeonId(phone);
                }
            }
            if (!string.IsNullOrEmpty(value))
            {
                var discount_st = PluginContext.Operations.TryGetOrderExternalDataByKey(order, "discount_sum");
                int? discount = null;
                if (!string.IsNullOrEmpty(discount_st))
                {
                   // int.Parse throws on a non-integer value, so the exception reaches the caller.
                   discount = int.Parse(discount_st);
                }
                var action_st = PluginContext.Operations.TryGetOrderExternalDataByKey(order, "action");

                PluginContext.Log.Info("Discount_st " + discount_st +" action_st " + action_st);

                // A missing or unrecognised action value falls back to Discount.
                Actions action = Actions.Discount;
                switch (action_st)
                {
                    case "DISCOUNT":
                        action = Actions.Discount;break;
                    case "LOYALTY_BONUS":
                        action = Actions.Loyalty; break;
                    case "COMPLIMENTARY_BONUS":
                        action = Actions.Complimentary; break;
                    case "CASHLESS":
                        action = Actions.Cashless; break;
                }
                var customer = Helper.GetClientsWithImage(new SearchData() { id = value },out  string error)?.FirstOrDefault();

                // The entry is stored only when the lookup reports no error, even if it found no
                // customer. The payment cleanup below runs in either case.
                if (string.IsNullOrEmpty(error))
                {
                    PluginContext.Log.Info("Add Neon data");
                    Storage.AddData(new NeonData()
                    {
                        customer = customer,
                        action = action,
                        orderId = order.Id,
                        predefined_discount = discount
                    }, true); 
                }
                try
                {
                    // For any action other than Discount, it removes the order's payments that are
                    // not processed externally. Each removal has its own catch, so one failure
                    // does not stop the rest.
                    if (action != Actions.Discount)
                    {
                        var items = order.Payments.Where(a => !a.IsProcessedExternally);
                        foreach (var item in items)
                        {
                            try { 
                                PluginContext.Log.Info("DeleteExternalPaymentItem " + item.Type.Name);
                                os.DeleteExternalPaymentItem(item, PluginContext.Operations.GetDeliveryOrderById(order.Id), PluginContext.Operations.AuthenticateByPin(Settings.Default.service_pin));
                            }
                            catch (Exception e)
                            {
                                PluginContext.Log.Error(e.ToString());
                            }
                        }
                    }
                }
                catch(Exception e)
                {
                    PluginContext.Log.Error(e.ToString());
                }
            }
        }

        /// <summary>
        /// Recomputes the order's plugin payments and discount from the stored action. A precheque
        /// order that already has discounts is refused for the Loyalty and Complimentary actions. A
        /// null view manager, as on the delivery-order path, skips the popup.
        /// </summary>
        public static void SetPaymentTypes(NeonData data, ValueTuple<IOrder, IOperationService, IViewManager> ctx)
        {
            if (ctx.Item1.Status == OrderStatus.Bill && ctx.Item1.AppliedDiscounts.Count > 0 && data.action != Actions.Discount && data.action != Actions.Cashless)
            {
                ctx.Item3?.ShowErrorPopup("В заказе присутствует скидка, необходимо отменить пречек");
                return;
            }
            var order = PluginContext.Operations.GetOrderById(ctx.Item1.Id);
            var cr = ctx.Item2.AuthenticateByPin(Settings.Default.service_pin);

            var customer = data.customer.CustomerData.CustomerId ?? data.customer.CustomerData.Number.ToString();
            Helper.Info("Action: " + data.action, 2);
            // First it removes the plugin discount and sets all three plugin payment types to
            // zero, which deletes them. Only the payment that the action selects is then added
            // back.
            ClearDiscount(ctx.Item2, ctx.Item1);
            SetType(PaymentTypeCashless, ctx.Item1.Id, 0, 0, 0, ctx.Item2);
            SetType(PaymentTypeLoyalty, ctx.Item1.Id, 0, 0, 0, ctx.Item2);
            SetType(PaymentTypeComplimentary, ctx.Item1.Id, 0, 0, 0, ctx.Item2);
            switch (data.action)
            {
                case Actions.Discount:
                     var discount =  Helper.FindDiscount(data.customer.CustomerData.MembershipTypeName);
                    if (discount != null)
                    {
                        var percent = decimal.Parse(discount[1]);
                        var sum = Helper.GetOrderSum(ctx.Item1);
                        SetDiscount(data.predefined_discount ?? (int)(percent * sum / 100), PluginContext.Operations.GetOrderById(ctx.Item1.Id), ctx.Item2);
                    }
                    break;
             
                case Actions.Cashless:
                    // Applied only when the cashless balance covers ResultSum. The payment is
                    // fixed (sum = min = max) at FullSum minus the discount. With 1000 and 10
                    // percent that is 1000 - 100 = 900, and a 100 discount is then added.
                    if (data.customer.CustomerData.CashlessBalance >= ctx.Item1.ResultSum)
                    {
                        var discount2 = Helper.FindDiscount(data.customer.CustomerData.MembershipTypeName);
                        if (discount2 != null)
                        {
                            var percent = decimal.Parse(discount2[1]);
                            var sum = Helper.GetOrderSum(ctx.Item1);
                            var discountSum = data.predefined_discount ?? (int)(percent * sum / 100);
                            SetType(PaymentTypeCashless, ctx.Item1.Id, ctx.Item1.FullSum - discountSum, ctx.Item1.FullSum - discountSum, ctx.Item1.FullSum - discountSum, ctx.Item2);
                            SetDiscount(discountSum, PluginContext.Operations.GetOrderById(ctx.Item1.Id), ctx.Item2);
                        }
                        else
                        {
                            ClearDiscount(ctx.Item2, ctx.Item1);
                            SetType(PaymentTypeCashless, ctx.Item1.Id, ctx.Item1.ResultSum, ctx.Item1.ResultSum, ctx.Item1.ResultSum, ctx.Item2);
                        }
                    }
                    break;
                case Actions.Loyalty:
                    // Loyalty and Complimentary pay the whole current ResultSum, and only when the
                    // balance covers it. Otherwise no plugin payment is added.
                    if (data.customer.CustomerData.LoyaltyPointsAvailable >= ctx.Item1.ResultSum)
                    {
                        ClearDiscount(ctx.Item2, ctx.Item1);
                        SetType(PaymentTypeLoyalty, ctx.Item1.Id, PluginContext.Operations.GetOrderById(ctx.Item1.Id).ResultSum, PluginContext.Operations.GetOrderById(ctx.Item1.Id).ResultSum, PluginContext.Operations.GetOrderById(ctx.Item1.Id).ResultSum, ctx.Item2);
                    }
                    break;
                case Actions.Complimentary:
                    if ((decimal) data.customer.CustomerData.CompBalance >= ctx.Item1.ResultSum)
                    {
                        ClearDiscount(ctx.Item2, ctx.Item1);
                        SetType(PaymentTypeComplimentary, ctx.Item1.Id, PluginContext.Operations.GetOrderById(ctx.Item1.Id).ResultSum, PluginContext.Operations.GetOrderById(ctx.Item1.Id).ResultSum, PluginContext.Operations.GetOrderById(ctx.Item1.Id).ResultSum, ctx.Item2);
                    }
                    break;
            }
            // Written whether or not a payment was added. CheckExternalData later reads
            // "NeonCustomerNumber" back from here to relink the order.
            ctx.Item2.AddOrderExternalData("NeonCustomerNumber", customer, true, PluginContext.Operations.GetOrderById(order.Id), cr);
            ctx.Item2.AddOrderExternalData("MGS_customer_id", customer, true, PluginContext.Operations.GetOrderById(order.Id), cr);
            ctx.Item2.AddOrderExternalData("MGS_forename", data.customer.CustomerData.Forename ?? "", true, PluginContext.Operations.GetOrderById(order.Id), cr);
            ctx.Item2.AddOrderExternalData("MGS_middlename", data.customer.CustomerData.MiddleName ?? "", true, PluginContext.Operations.GetOrderById(order.Id), cr);
            ctx.Item2.AddOrderExternalData("MGS_surname", data.customer.CustomerData.Surname ?? "", true, PluginContext.Operations.GetOrderById(order.Id), cr);
        }
        /// <summary>
        /// Leaves the order unchanged when the first applied discount already has the plugin type
        /// and the same sum. It also does nothing while the order is in precheque. Otherwise it
        /// clears the plugin discount and adds a flexible-sum discount. A sum of 0 leaves the order
        /// with no plugin discount.
        /// </summary>
        public static void SetDiscount(decimal discount_sum, IOrder order, IOperationService os)
        {

            var appl = order.AppliedDiscounts.FirstOrDefault();
            if (appl != null && appl.Discount.DiscountType.Id == Discount.Id &&  appl.DiscountSum == discount_sum)
            {
                PluginContext.Log.Info("Скидка уже присутствует");
                return;
            }
            if (order.Status == OrderStatus.Bill)
                return;

            ClearDiscount(os, order);
            PluginContext.Log.Info("SetDiscount sum: " + discount_sum); 
            PluginContext.Log.Info("DiscountType: " + Discount?.Name);
            try
            {
                if (discount_sum > 0)os.AddFlexibleSumDiscount(discount_sum, Discount, PluginContext.Operations.GetOrderById(order.Id), os.AuthenticateByPin(Settings.Default.service_pin));
            }
            catch (Exception e)
            {
                PluginContext.Log.Error(e.ToString());
            }
        }

        /// <summary>
        /// Brings the payment of one type to the given sum in a single edit session, submitted with
        /// service_pin. An existing payment is deleted at sum 0 and changed otherwise. A missing
        /// payment is added and given its limits when the sum is non-zero. A null type matches no
        /// payment, so at sum 0 nothing happens.
        /// </summary>
        public static void SetType(IPaymentType type, Guid orderId, decimal sum, decimal min, decimal max, IOperationService operations)
        {
            try
            {
                Helper.Info("Set type " + type?.Name + " " + sum.ToString(), 2);
                var order = PluginContext.Operations.GetOrderById(orderId);
                IEditSession session = operations.CreateEditSession();
                var payment = order.Payments.FirstOrDefault(a => a.Type.Id == type?.Id);
                if (payment != null)
                {
                    if (sum == 0)
                    {
                        Helper.Info($"Delete type {payment.Type.Name}",2);
                        session.DeletePaymentItem(payment, order);
                    }

                    else {
                        Helper.Info($"Change type {payment.Type.Name}",2);
                        session.ChangePaymentItemSum(sum, min, max, payment, order);
                    }
                        
                    operations.SubmitChanges(operations.AuthenticateByPin(Settings.Default.service_pin), session);
                }
                else
                {
                    if (sum != 0)
                    {
                        Helper.Info($"add type {type.Name}",2);

                        var item = session.AddPaymentItem(sum, null, type, order);

                        session.ChangePaymentItemSum(sum, min, max, item, order);
                        operations.SubmitChanges(operations.AuthenticateByPin(Settings.Default.service_pin), session);
                    }
                }
              
            }
            catch (Exception e)
            {
                Helper.Error(e.ToString());
            
            }
        }
        /// <summary>
        /// Handler of the NEON button and refused while the order is in precheque. Without stored
        /// data it asks FindClient for a customer, then shows the customer window modally on the UI
        /// thread and stores the chosen action.
        /// </summary>
        public static void NeonButtonClick(ValueTuple<IOrder, IOperationService, IViewManager> ctx)
        {
            NeonData data;
            try
            {
                if (ctx.Item1.Status == OrderStatus.Bill)
                {
                    ctx.Item3.ShowErrorPopup("Заказ находится в пречеке, отмените пречек для продолжения");
                    return;
                }
            Helper.Info("Checking guest started", 2);
            bool repeat = false;  
            bool all_guests = false; 
            bool delete_discount = false;
                data = Storage.GetData(ctx.Item1.Id);
                do
                {
                    repeat = false;
                    delete_discount = false;
                    if (data == null)
                    {
                        data = Helper.FindClient(ctx.Item1, ctx.Item2, ctx.Item3, out string error, ref all_guests);
                        if (!string.IsNullOrEmpty(error))
                        {
                                ctx.Item3.ShowOkPopup("Ошибка", error);
                            return;
                        }
                        if (data != null)
                            Storage.AddData(data, true);
                        else return;
                    }
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        UserWindow win = new UserWindow(ctx.Item3, data.customer, ctx.Item1.Id);
                        win.Action = data.action;
                        win.ShowDialog();
                        data.action = win.Action;
                        Storage.Save(ctx.Item1.Id);
                        // A deletion while all_guests is set starts the loop again with no data,
                        // so another customer is looked up.
                        if (win.Deleted & all_guests)
                        {
                            repeat = true; 
                            data = null;
                        }
                        if (win.Deleted)
                        {
                            delete_discount = true;
                        }
                    });
                }
                while (repeat);
                // A deletion removes the plugin discount type from the order's discounts.
                // Otherwise the chosen action is applied. Either way the finally block saves the
                // entry and refreshes the card.
                if (delete_discount)
                {
                    var order = PluginContext.Operations.GetOrderById(ctx.Item1.Id);
                    var discount_item = order.Discounts.FirstOrDefault(a => a.DiscountType.Id == Discount.Id);
                    if (discount_item != null)
                    {
                        PluginContext.Log.Info("Delete discount from order");
                        try {
                            ctx.Item2.DeleteDiscount(discount_item, order, ctx.Item2.AuthenticateByPin(Settings.Default.service_pin));
                        }
                        catch(Exception e)
                        {
                            PluginContext.Log.Error(e.ToString());
                        }
                    }
                }
                   
               else
                {
                    SetPaymentTypes(data, (ctx.Item1, ctx.Item2, ctx.Item3));
                }
            }
            catch (Exception ex)
            {
                Helper.Error(ex.ToString());
            
            }
            finally
            {
                Storage.Save(ctx.Item1.Id);
                RefreshButton();
                }

        }

        /// <summary>
        /// Pops until the stack is empty, releasing registrations in reverse order, then asks the
        /// dispatcher to shut down.
        /// </summary>
        public void Dispose()
        {
            while (subscriptions.Count > 0)
                subscriptions.Pop().Dispose();
            ShutdownUiDispatcher();
        }

        #region IObserver

        public void OnNext(IUser value)
        {
            CurrentUser = value;

        }


        /// <summary>
        /// Logs the serialized screen, then tracks its order. Screens without an order set
        /// CurrentOrder to null, which hides the card.
        /// </summary>
        public void OnNext(IScreen value)
        {

            PluginContext.Log.Info("Current screen: "+ JsonConvert.SerializeObject(value, new JsonSerializerSettings() { ReferenceLoopHandling = ReferenceLoopHandling.Ignore }));      
            CurrentOrder = (value as IScreenWithOrder)?.Order;
            RefreshButton();
        }

        /// <summary>
        /// Errors and completion of the observed notification streams are ignored.
        /// </summary>
        public void OnError(Exception error)
        {
        }

        public void OnCompleted()
        {
        }


        #endregion

        #region System

        /// <summary>
        /// Reuses the host's Application when one exists. Otherwise it runs a new Application on an
        /// STA thread, with explicit shutdown so closing a window does not stop it. The caller
        /// blocks until Startup fires, so Application.Current is set when the constructor
        /// continues. The Startup handler removes itself after signalling once.
        /// </summary>
        private static void InitializeUiDispatcher()
        {
            if (Application.Current != null)
            {
                return;
            }

            using (var uiThreadStartedSignal = new ManualResetEvent(false))
            {
                var uiThread = new Thread(() =>
                {
                    var app = new Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };
                    StartupEventHandler startupHandler = null;
                    startupHandler = (s, e) =>
                    {
                        uiThreadStartedSignal.Set();
                        app.Startup -= startupHandler;
                    };

                    app.Startup += startupHandler;
                    app.Run();
                });

                uiThread.SetApartmentState(ApartmentState.STA);
                uiThread.Start();
                uiThreadStartedSignal.WaitOne();
            }
        }
        


        /// <summary>
        /// BeginInvokeShutdown queues the shutdown and returns without waiting for it.
        /// </summary>
        private static void ShutdownUiDispatcher()
        {
            Application.Current.Dispatcher.BeginInvokeShutdown(System.Windows.Threading.DispatcherPriority.Normal);
        }

        #endregion

        /// <summary>
        /// Does nothing while the order is in precheque. Otherwise it deletes the applied discount
        /// of the plugin type, if any, and logs failures instead of throwing.
        /// </summary>
        internal static void ClearDiscount(IOperationService os, IOrder order)
        {
            try
            {
                if (PluginContext.Operations.GetOrderById(order.Id).Status == OrderStatus.Bill)return;
                PluginContext.Log.Info("ClearDiscount");
                if (PluginContext.Operations.GetOrderById(order.Id).AppliedDiscounts.FirstOrDefault(a => a.Discount.DiscountType.Id == Discount.Id)?.Discount != null)
                    os.DeleteDiscount(order.AppliedDiscounts.FirstOrDefault(a => a.Discount.DiscountType.Id == Discount.Id)?.Discount, PluginContext.Operations.GetOrderById(order.Id), os.AuthenticateByPin(Settings.Default.service_pin));
            }
            catch (Exception e)
            {
                PluginContext.Log.Error(e.ToString());
            }
        }

        /// <summary>
        /// Handles only newly created delivery orders by linking the customer and applying
        /// payments. Failures are retried while count runs from 10 down to 0, which gives 11
        /// attempts with 15 s pauses, up to 165 s of blocking. The first success ends the loop.
        /// </summary>
        public void OnNext(EntityChangedEventArgs<IDeliveryOrder> ctx)
        {
            try {
                if (ctx.Entity == null) return;
                if (ctx.EventType == EntityEventType.Created)
                {

                    var order = ctx.Entity;
                    if (order != null)
                    {
                        int count = 10;
                        while (count >= 0)
                        {
                            try
                            {
                                PluginContext.Log.Info("Got delivery order");

                                CheckExternalData(order, PluginContext.Operations);
                                var data = Storage.GetData(order.Id);
                                if (data != null)
                                    SetPaymentTypes(data, (order, PluginContext.Operations, null));
                                break;
                            }
                            catch (Exception e)
                            {
                                PluginContext.Log.Error(e.ToString());
                                count--;
                                Thread.Sleep(15000);
                            }
                        }

                       
                    }  
                }
            }
            catch (Exception e)
            {
                PluginContext.Log.Error(e.ToString());
            }
        }
    }
}
