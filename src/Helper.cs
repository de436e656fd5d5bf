/*
 * Gathers the shared plugin helpers for finding a casino guest, loading their photo and balances,
 * charging them through PaymentApi, and sizing the order amount. FindClient drives the lookup: it
 * asks the cashier how to search, turns the answer into a SearchData, passes it to
 * GetClientsWithImage and GetClients, and shows the matches in a ListWindow. Each Customer built
 * on the way gets a photo and fresh balances, and Pay later updates those balances again after a
 * successful charge. Settings.Default holds the role names, point ids, category filter and log
 * level that most methods read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Resto.Front.Api.Data.Orders;
using Resto.Front.Api.Data.Users;
using Resto.Front.Api.Data.View;
using Resto.Front.Api.UI;
using Newtonsoft.Json;
using Resto.Front.Api.MimeTo.Properties;
using Resto.Front.Api.Exceptions;
using System.Net;

namespace Resto.Front.Api.MimeTo
{
    /// <summary>
    /// Static helpers with no fields of their own; all shared state comes from Settings.Default and
    /// MimeTo.CurrentUser.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// An empty role setting lets every user through. Otherwise the setting is a '|' separated
        /// list of role names, and the user passes when any of their role names is in it, so
        /// "Admin|Manager" admits holders of either role.
        /// </summary>
        public static bool CheckRole(string role)
        {
            if(string.IsNullOrEmpty(role))
                return true;
            if(!OperationArgumentExtensions.GetUserRoles(MimeTo.CurrentUser).Any(a => role.Split('|').Contains(a.Name)))
                return false;
            return true;
        }

        /// <summary>
        /// Returns null when the cashier cancels, when the search fails (error is then set), or
        /// when nothing is picked in the list. show_all_guests is passed by ref so a caller can
        /// reuse it: once the guest list has been chosen, later calls skip the chooser.
        /// </summary>
        public static NeonData FindClient(IOrder order, IOperationService os, IViewManager vm, out string error, ref bool show_all_guests)
        {
            Info("Find client for order " + order.Id, 2);
            NeonData data = null;
            error = null;
            // Users without the show-all role always get action 0 (search). Users with it get 1
            // directly if show_all_guests is already set, otherwise the chooser, where index 0 is
            // search and 1 is the guest list.
            int action = CheckRole(Settings.Default.show_all_guests_role) ? 
                            (show_all_guests ? 1 : vm.ShowChooserPopup("Выберите действие", new List<string> { "Поиск клиента", "Показать всех гостей" }, -1, ButtonWidth.MatchLongestText)) : 0;
            Info("Action selected " + action, 2);
            // A chooser result of -1 is handled as a cancel.
            if(action == -1) 
                return data;
            SearchData s = null;
            if(action == 1)
            {
                // An empty SearchData has neither id nor card, which makes GetClients return
                // everyone listed as in the casino.
                show_all_guests = true;
                s = new SearchData();
            }
            if(action == 0)
            {
                bool card_role = CheckRole(Settings.Default.card_role);
                Info("Has card right for user " + MimeTo.CurrentUser.Name + ": " + card_role, 2);
                if(card_role)
                {
                    // Users with the card role get a tabbed dialog where they can scan a barcode,
                    // swipe a card or type a client number.
                    var result = vm.ShowExtendedInputDialog("Поиск клиента", "", new ExtendedInputDialogSettings { EnableNumericString = true, EnableBarcode = card_role, EnableCardSlider = true, TabTitleBarcode = "Карта клиента", TabTitleNumericString = "Номер клиента" });
                    if(result == null)
                        return data;
                    // Only one of the casts succeeds for a given result. A barcode or swipe fills
                    // card, using the barcode or the Track2 data, and typed input fills id.
                    s = new SearchData { card = (result as BarcodeInputDialogResult)?.Barcode ?? (result as CardInputDialogResult)?.Track2, id = (result as StringInputDialogResult)?.Result };
                }
                else
                {
                    // Users without the card role can only present a card, so id stays null.
                    var result = vm.ShowInputDialog("Поиск клиента", InputDialogTypes.Card);
                    if(result == null)
                        return data;
                    if(result != null)
                        Info("Card is " + JsonConvert.SerializeObject(result), 2);
                    s = new SearchData { card = (result as BarcodeInputDialogResult)?.Barcode ?? (result as CardInputDialogResult)?.Track2, id = null };
                }
            }
            Info("Search data: " + JsonConvert.SerializeObject(s), 2);
            var clients = GetClientsWithImage(s, out error);
            if(!string.IsNullOrEmpty(error))
                return data;
            // The list window is a WPF dialog, so it is created and shown modally on the
            // application's UI dispatcher. data is assigned inside the lambda and read after
            // Invoke returns.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                ListWindow w = new ListWindow(vm, clients);
                w.ShowDialog();
                if(w.Selected != null)
                    data = new NeonData { orderId = order.Id, customer = w.Selected };
            });
            return data;
        }

        
        /// <summary>
        /// Turns raw customer records into display Customers. Each record triggers a synchronous
        /// image download, if it has a URL, and a balance request, so a long guest list costs two
        /// calls per guest. Returns null whenever GetClients reports an error.
        /// </summary>
        public static List<Customer> GetClientsWithImage(SearchData data, out string error)
        {
            var clients = GetClients(data, out error);
            if(!string.IsNullOrEmpty(error) || clients == null)
                return null;
            List<Customer> result = new List<Customer>();
            foreach(var customerData in clients)
            {
                Customer customer = new Customer
                {
                    CustomerData = customerData,
                    birthday = FormatBirthday(customerData.BirthdayRaw),
                    preferred_name = null,
                    imageUrl = customerData.ImageUrl
                };
                if(!string.IsNullOrEmpty(customer.imageUrl))
                    customer.image = DownloadImage(customer.imageUrl);
                RefreshBalance(customer);
                result.Add(customer);
            }
            return result;
        }
        
        /// <summary>
        /// Picks the search from the SearchData. With no id and no card, including a null data, it
        /// returns the in-casino guest list. If an id is given it wins over a card. If neither list
        /// nor customer comes back, it sets error and returns null.
        /// </summary>
        public static List<CustomerData> GetClients(SearchData data, out string error)
        {
            try
            {
                if(string.IsNullOrEmpty(data?.id))
                {
                    if(string.IsNullOrEmpty(data?.card))
                    {
                        var inCasino = PaymentApi.GetGuestsInCasino(out error);
                        if(!string.IsNullOrEmpty(error))
                            return null;
                        // An empty guest list is reported as an error ("no guests in the casino"),
                        // so callers never receive an empty list from this branch.
                        if(inCasino == null || inCasino.Count == 0)
                        {
                            error = "Нет гостей в казино";
                            return null;
                        }
                        error = null;
                        return inCasino.Select(MapGuestInCasino).ToList();
                    }
                }

                MgsCustomer customer;
                if(!string.IsNullOrEmpty(data.id))
                    customer = PaymentApi.SearchById(data.id, out error);
                else
                    customer = PaymentApi.SearchByCard(data.card, out error);
                if(!string.IsNullOrEmpty(error) || customer == null)
                {
                    // A null customer without an error message from the API becomes "guest not
                    // found".
                    if(string.IsNullOrEmpty(error))
                        error = "Гость не найден";
                    return null;
                }
                error = null;
                CustomerData customerData = MapMgsCustomer(customer);
                // The scanned card is copied onto the record so the card the guest presented stays
                // attached to it.
                if(!string.IsNullOrEmpty(data.card))
                    customerData.CardNumber = data.card;
                return new List<CustomerData> { customerData };
            }
            catch (Exception ex)
            {
                Error(ex.ToString());
                error = "Нет связи с MGS. Повторите попытку позже";
                return null;
            }
        }

        /// <summary>
        /// Does nothing for a customer without an id. A failed call is logged at level 1 and leaves
        /// the previous balances untouched.
        /// </summary>
        public static void RefreshBalance(Customer customer)
        {
            if (customer?.CustomerData == null || string.IsNullOrEmpty(customer.CustomerData.CustomerId))
                return;
            MgsBalance result = PaymentApi.GetBalance(customer.CustomerData.CustomerId, out string error);
            if (!string.IsNullOrEmpty(error) || result == null)
            {
                Info("Balance not loaded for " + customer.CustomerData.CustomerId + ": " + error, 1);
                return;
            }
            customer.CustomerData.CashlessBalance = result.balance;
            // Point entries from every element of result.points are flattened into one list. A
            // missing points list or ParsedPoints counts as empty.
            var points = result.points?
                         .SelectMany(p => p.ParsedPoints ?? new List<MgsPointType>()).ToList() ?? new List<MgsPointType>();
            // The first entry whose point_id matches the configured loyalty id supplies the
            // loyalty points, and the comp id supplies the comp balance. Without a match the value
            // becomes 0.
            customer.CustomerData.LoyaltyPointsAvailable = points.FirstOrDefault(p => p.point_id == Settings.Default.loyalty_point_id)?.point_sum ?? 0;
            customer.CustomerData.CompBalance = points.FirstOrDefault(p => p.point_id == Settings.Default.comp_point_id)?.point_sum ?? 0;
        }

        /// <summary>
        /// The discounts setting holds entries such as "Gold|10". For status "gold" this returns
        /// ["Gold", "10"], because the first field is compared ignoring case and entries with a
        /// single field are skipped. Returns null when nothing matches.
        /// </summary>
        public static string[] FindDiscount(string status)
        {
            if (string.IsNullOrEmpty(status) || Settings.Default.discounts == null)
                return null;
            return Settings.Default.discounts.Cast<string>()
                .Select(a => a.Split('|'))
                .FirstOrDefault(a => a.Length > 1 && string.Equals(a[0], status, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A customer_id that is not numeric leaves Number at 0 while CustomerId keeps the text. A
        /// missing color falls back to gray "#808080".
        /// </summary>
        static CustomerData MapMgsCustomer(MgsCustomer profile)
        {
            int.TryParse(profile.customer_id, out int number);
            return new CustomerData
            {
                CustomerId = profile.customer_id,
                Number = number,
                Forename = profile.forename,
                Surname = profile.surname,
                MiddleName = profile.middlename,
                MembershipTypeName = profile.status,
                ColourHTML = string.IsNullOrWhiteSpace(profile.color) ? "#808080" : profile.color,
                BirthdayRaw = profile.birthday,
                Age = CalcAge(profile.birthday),
                ImageUrl = profile.image,
                IsGuest = true,
                Gender = Genders.Unknown
            };
        }

        /// <summary>
        /// Guest list entries carry no image or colour, so every guest is shown gray. Gender comes
        /// from the sex code.
        /// </summary>
        static CustomerData MapGuestInCasino(MgsGuestInCasino guest)
        {
            int.TryParse(guest.customer_id, out int number);
            return new CustomerData
            {
                CustomerId = guest.customer_id,
                Number = number,
                Forename = guest.forname,
                Surname = guest.surname,
                MiddleName = guest.middlename,
                MembershipTypeName = guest.status,
                ColourHTML = "#808080",
                BirthdayRaw = guest.birthday,
                Age = CalcAge(guest.birthday),
                IsGuest = true,
                Gender = MapSex(guest.sex)
            };
        }

        /// <summary>
        /// Code "1" maps to male and "2" to female. Anything else, including null, is unknown.
        /// </summary>
        static Genders MapSex(string sex)
        {
            if(sex == "1")
                return Genders.Male;
            if(sex == "2")
                return Genders.Female;
            return Genders.Unknown;
        }

        /// <summary>
        /// Tries the exact yyyy-MM-dd form first, then a culture-dependent parse. Empty or
        /// unparsable input gives 0.
        /// </summary>
        static int CalcAge(string birthday)
        {
            if(string.IsNullOrWhiteSpace(birthday))
                return 0;
            if(!DateTime.TryParseExact(birthday, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture,
                                       System.Globalization.DateTimeStyles.None, out DateTime date)
               && !DateTime.TryParse(birthday, out date))
                return 0;
            var today = DateTime.Today;
            // First the difference in years, then minus one if this year's birthday is still
            // ahead. Someone born in June, on a March day 24 years later, gets 24 and then 23.
            int age = today.Year - date.Year;
            if(date.Date > today.AddYears(-age))
                age--;
            // A birthday in the future would give a negative age, which is clamped to 0.
            return age >= 0 ? age : 0;
        }

        /// <summary>
        /// Accepts the same formats as CalcAge and renders them as dd.MM.yyyy. Text that cannot be
        /// parsed is returned unchanged, and empty input gives "".
        /// </summary>
        static string FormatBirthday(string birthday)
        {
            if(string.IsNullOrWhiteSpace(birthday))
                return "";
            if(DateTime.TryParseExact(birthday, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture,
                                      System.Globalization.DateTimeStyles.None, out DateTime date)
               || DateTime.TryParse(birthday, out date))
                return date.ToString("dd.MM.yyyy");
            return birthday;
        }

        #region Images

        /// <summary>
        /// Returns null on any download failure after logging it, so the customer is simply shown
        /// without a photo.
        /// </summary>
        static byte[] DownloadImage(string url)
        {
            try
            {
                using (WebClient webClient = new WebClient())
                    return webClient.DownloadData(url);
            }
            catch(Exception ex)
            {
                Error("Image download failed: " + ex.Message);
                return null;
            }
        }

        #endregion

        #region SMS

        /// <summary>
        /// Fills the sms_url template with the phone and the message and sends it. A failure is only
        /// logged, as the cashier then asks for the code again.
        /// </summary>
        public static void SendSms(string phone, string message)
        {
            try
            {
                // Both values are URL-escaped before they replace the {phone} and {message}
                // placeholders. The response body is ignored, and success only means the request
                // did not throw.
                var url = Settings.Default.sms_url
                    .Replace("{phone}", Uri.EscapeDataString(phone))
                    .Replace("{message}", Uri.EscapeDataString(message));
                using (WebClient webClient = new WebClient())
                    webClient.DownloadString(url);
                Info("SMS sent to " + phone, 1);
            }
            catch(Exception ex)
            {
                Error("SMS send failed: " + ex.Message);
            }
        }

        #endregion

        #region Pay / Return (MGS)

        /// <summary>
        /// Every payment type needs a PIN, which is exchanged for a token through
        /// PaymentApi.GetToken before anything is charged. An empty token means failure, and the
        /// cashier gets "invalid PIN" when the API gave no message. On success the customer's
        /// balances are refreshed so the screen shows what remains.
        /// </summary>
        internal static bool Pay(PayType type, decimal sum, Customer customer, out string error, string pin = null, IOrder order = null)
        {
            error = null;
            if (customer?.CustomerData == null || string.IsNullOrEmpty(customer.CustomerData.CustomerId))
            {
                error = "Не найден клиент";
                return false;
            }
            string cid = customer.CustomerData.CustomerId;
            int sid = Settings.Default.point_service_id;
            // Without an order, the comment sent with the charge ends with an empty order number.
            string orderNo = order?.Number.ToString() ?? "";
            string comment = "Оплата заказа " + orderNo;
            switch (type)
            {
                case PayType.Loyalty:
                {
                    if (string.IsNullOrEmpty(pin))
                    {
                        error = "Не введен PIN";
                        return false;
                    }
                    string token = PaymentApi.GetToken(cid, pin, out error);
                    if (string.IsNullOrEmpty(token))
                    {
                        if (string.IsNullOrEmpty(error))
                            error = "Неверный PIN-код";
                        return false;
                    }
                    // Points are charged in whole units, rounding halves away from zero, so 12.5
                    // becomes 13 and 12.4 becomes 12.
                    int amt = (int)Math.Round(sum, MidpointRounding.AwayFromZero);
                    Info($"Promo loyalty customer={cid} amount={amt} point_id={Settings.Default.loyalty_point_id}", 1);
                    bool ok = PaymentApi.Promo(Settings.Default.loyalty_point_id, sid, comment, amt, token, out error);
                    if (ok) RefreshBalance(customer);
                    return ok;
                }
                case PayType.Complimentary:
                {
                    if (string.IsNullOrEmpty(pin))
                    {
                        error = "Не введен PIN";
                        return false;
                    }
                    string token = PaymentApi.GetToken(cid, pin, out error);
                    if (string.IsNullOrEmpty(token))
                    {
                        if (string.IsNullOrEmpty(error))
                            error = "Неверный PIN-код";
                        return false;
                    }
                    // Same whole-unit rounding as the loyalty case, but charged against the
                    // configured comp point id.
                    int amt = (int)Math.Round(sum, MidpointRounding.AwayFromZero);
                    Info($"Promo comp customer={cid} amount={amt} point_id={Settings.Default.comp_point_id}", 1);
                    bool ok = PaymentApi.Promo(Settings.Default.comp_point_id, sid, comment, amt, token, out error);
                    if (ok) RefreshBalance(customer);
                    return ok;
                }
                case PayType.Cashless:
                {
                    if (string.IsNullOrEmpty(pin))
                    {
                        error = "Не введен PIN";
                        return false;
                    }
                    string token = PaymentApi.GetToken(cid, pin, out error);
                    if (string.IsNullOrEmpty(token))
                    {
                        if (string.IsNullOrEmpty(error))
                            error = "Неверный PIN-код";
                        return false;
                    }
                    // The token is kept on the customer with a five-minute lifetime measured in
                    // UTC.
                    customer.PaymentToken = token;
                    customer.PaymentTokenExpires = DateTime.UtcNow.AddMinutes(5);
                    // Money keeps two decimals, rounding halves away from zero, so 10.005 becomes
                    // 10.01.
                    double amt = (double)Math.Round(sum, 2, MidpointRounding.AwayFromZero);
                    var items = GetOrderItemNames(order);
                    Info($"Cash customer={cid} amount={amt}", 1);
                    // The charge carries the names of the order's items and the point service id
                    // as a string.
                    bool ok = PaymentApi.Cash(amt, token, items, out error, sid.ToString());
                    // Failures that mention a token or authorization, or contain "500", are
                    // treated as an expired authorization. The message is replaced only when it
                    // was empty or starts with the API's generic error prefix.
                    if (!ok && (error?.IndexOf("токен", StringComparison.OrdinalIgnoreCase) >= 0
                                || error?.IndexOf("авториз", StringComparison.OrdinalIgnoreCase) >= 0
                                || (error?.Contains("500") ?? false)))
                    {
                        if (string.IsNullOrEmpty(error) || error.StartsWith("Ошибка MGS"))
                            error = "Время авторизации истекло";
                    }
                    if (ok) RefreshBalance(customer);
                    return ok;
                }
                default:
                    error = "Неизвестный тип оплаты";
                    return false;
            }
        }

        /// <summary>
        /// Convenience overload for callers that only need success or failure; the error text is
        /// discarded.
        /// </summary>
        internal static bool Pay(PayType type, decimal sum, Customer customer, string pin = null, IOrder order = null)
        {
            return Pay(type, sum, customer, out _, pin, order);
        }

        /// <summary>
        /// Every return is rejected. The attempt is only logged at level 2 and false is returned.
        /// </summary>
        internal static bool Return(PayType type, decimal sum, Customer customer, string pin = null)
        {
            Info("Return rejected (out of MVP MGS): " + type + " sum " + sum + " customer " + customer?.CustomerData?.CustomerId, 2);
            return false;
        }

        #endregion

        #region Log

        /// <summary>
        /// Writes only when the configured log_level is at least the given level. With log_level 1,
        /// level 1 messages are written and level 2 messages are dropped.
        /// </summary>
        public static void Info(string text, int level)
        {
            if (Settings.Default.log_level < level)
                return;
            PluginContext.Log.Info(text);
        }

        /// <summary>
        /// Errors are written regardless of log_level.
        /// </summary>
        public static void Error(string text)
        {
            PluginContext.Log.Error(text);
        }

        #endregion

        /// <summary>
        /// category_type 0 treats category_list as an exclusion list, and any other value as an
        /// inclusion list. Products without a category match on the empty name.
        /// </summary>
        internal static List<string> GetOrderItemNames(IOrder order)
        {
            var names = new List<string>();
            // A missing order still yields one placeholder name, so the charge never goes out with
            // an empty item list.
            if (order?.Items == null)
                return new List<string> { "Order" };
            foreach (var item in order.Items.OfType<IOrderProductItem>())
            {
                var product = item.Product;
                var cat = product.Category?.Name?.ToString() ?? "";
                bool inList = Settings.Default.category_list != null && Settings.Default.category_list.Contains(cat);
                if (Settings.Default.category_type == 0 ? !inList : inList)
                {
                    if (!string.IsNullOrEmpty(product?.Name))
                        names.Add(product.Name);
                }
            }
            if (names.Count == 0)
                names.Add("Order");
            return names;
        }

        /// <summary>
        /// Mirrors the filter in GetOrderItemNames. With category_type 0 it starts from FullSum and
        /// subtracts the listed categories: 1000 with a listed item of 300 gives 700. Otherwise it
        /// adds up only the listed categories, which gives 300 for the same order.
        /// </summary>
        internal static decimal GetOrderSum(IOrder order)
        {
            decimal sum = 0;
            if (Settings.Default.category_type == 0)
                sum = order.FullSum;
            foreach (var item in order.Items.OfType<IOrderProductItem>())
            {
                var cat = item.Product.Category?.Name?.ToString() ?? "";
                if (Settings.Default.category_list.Contains(cat))
                {
                    if (Settings.Default.category_type == 0)
                        sum -= item.ResultSum;
                    else
                        sum += item.ResultSum;
                }
            }
            return sum;
        }
    }
}
