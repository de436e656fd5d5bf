/*
 * Shows a customer card for an order: a coloured frame, an optional photo, customer fields bound
 * through DataContext, and up to three payment buttons. The constructor sizes the window from
 * percentages of a screen's working area. It shows or hides fields by role settings and fills
 * button slots in a fixed order: loyalty, complimentary, cashless. Each handler records its choice
 * in Action or Deleted before closing, so these properties carry the outcome once the window has
 * closed. Text input goes through HandleInput, which minimizes the window while the keyboard or
 * another action runs and restores it afterwards.
 */
namespace Resto.Front.Api.MimeTo
{
    using Resto.Front.Api.UI;
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    public partial class UserWindow : Window
    {
        /// <summary>
        /// Also becomes the DataContext, so the XAML bindings read their values from this object.
        /// </summary>
        public Customer customer
        {
            get;
            set;
        }

        /// <summary>
        /// Set by the button handlers just before Close; Button_Click_4 closes without setting it,
        /// so it keeps whatever value it held.
        /// </summary>
        public Actions Action { get; set; }

        /// <summary>
        /// Becomes true only in Button_Click, after the stored data for orderId has been removed
        /// and the storage saved.
        /// </summary>
        public bool Deleted { get; set; }

        /// <summary>
        /// Used for the keyboard and popups; both calls go through ?., so a null vm skips them.
        /// </summary>
        private IViewManager vm;

        /// <summary>
        /// Key passed to Storage.RemoveData when the user deletes the order's data.
        /// </summary>
        private Guid orderId;

        public UserWindow(IViewManager vm, Customer customer, Guid orderId)
        {
            InitializeComponent();

            this.vm = vm;
            this.orderId = orderId;

            this.customer = customer;

            var brushConverter = new BrushConverter();

            // Called before the customer is bound below.
            Helper.RefreshBalance(customer);

            // An empty or whitespace colour falls back to grey; any other value must be a string
            // BrushConverter accepts, or ConvertFromString throws.
            var hex = string.IsNullOrWhiteSpace(customer.CustomerData.ColourHTML) ? "#808080" : customer.CustomerData.ColourHTML;

            this.Border.Stroke = (Brush)brushConverter.ConvertFromString(hex);

            // If the role check fails, the image source is left unset and only a log line is
            // written.
            if (Helper.CheckRole(Properties.Settings.Default.show_photo_role))
            {
                Image.ImageSource = LoadImage(customer.image);
            }
            else
            {
                PluginContext.Log.Info("Не показываем фото из-за роли");
            }

            this.DataContext = this.customer;

            // The screen is picked from the window's Left/Top point. For example,
            // window_width_percent 50 on a working area 1920 wide gives 50 / 100 * 1920 = 960;
            // casting to decimal before dividing keeps the fraction.
            var cursorScreen = System.Windows.Forms.Screen.FromPoint(new System.Drawing.Point((int)Left, (int)Top));
            this.Width = (int)((decimal)Properties.Settings.Default.window_width_percent / 100 * cursorScreen.WorkingArea.Width);
            this.Height = (int)((decimal)Properties.Settings.Default.window_height_percent / 100 * cursorScreen.WorkingArea.Height);

            FontSize = Properties.Settings.Default.font_size;
            Fio.FontSize = Properties.Settings.Default.title_font_size;

            //указание ролей
            CheckRoles();

            // All slots start hidden, and i counts the slots already used, so visible buttons fill
            // from FirstButton with no gaps. There are three blocks, so i is at most 2 when
            // GetButton is called and the null case is never reached here.
            FirstButton.Visibility = SecondButton.Visibility = ThirdButton.Visibility = Visibility.Hidden;
            int i = 0;

            // Each block needs both its payment type to be set and its role check to pass; colours
            // come from settings strings through BrushConverter.
            if (MimeTo.PaymentTypeLoyalty != null && Helper.CheckRole(Properties.Settings.Default.use_loyalty_role))
            {
                GetButton(i).Visibility = Visibility.Visible;
                GetButton(i).Content = Properties.Settings.Default.loyalty_button;
                GetButton(i).Click += Button_Loyalty;
                GetButton(i).Background = (Brush)brushConverter.ConvertFromString(Properties.Settings.Default.loyalty_button_background);
                GetButton(i).Foreground = (Brush)brushConverter.ConvertFromString(Properties.Settings.Default.loyalty_button_foreground);
                i++;
            }

            if (MimeTo.PaymentTypeComplimentary != null && Helper.CheckRole(Properties.Settings.Default.use_comp_role))
            {
                GetButton(i).Visibility = Visibility.Visible;
                GetButton(i).Content = Properties.Settings.Default.comp_button;
                GetButton(i).Click += Button_Comp;
                GetButton(i).Background = (Brush)brushConverter.ConvertFromString(Properties.Settings.Default.comp_button_background);
                GetButton(i).Foreground = (Brush)brushConverter.ConvertFromString(Properties.Settings.Default.comp_button_foreground);
                i++;
            }

            if (MimeTo.PaymentTypeCashless != null && Helper.CheckRole(Properties.Settings.Default.use_cashless_role))
            {
                GetButton(i).Visibility = Visibility.Visible;
                GetButton(i).Content = Properties.Settings.Default.cashless_button;
                GetButton(i).Click += Button_Cashless;
                GetButton(i).Background = (Brush)brushConverter.ConvertFromString(Properties.Settings.Default.cashless_button_background);
                GetButton(i).Foreground = (Brush)brushConverter.ConvertFromString(Properties.Settings.Default.cashless_button_foreground);
                i++;
            }
        }

        /// <summary>
        /// Maps slot 0, 1 or 2 to a button; any other index returns null.
        /// </summary>
        public Button GetButton(int index)
        {
            switch (index)
            {
                case 0:
                    return FirstButton;
                case 1:
                    return SecondButton;
                case 2:
                    return ThirdButton;
            }

            return null;
        }

        /// <summary>
        /// Each label and its value are shown or hidden together. Hidden keeps their layout space,
        /// unlike Collapsed.
        /// </summary>
        private void CheckRoles()
        {
            IdLabel.Visibility = ID.Visibility = Helper.CheckRole(Properties.Settings.Default.show_id_role) ? Visibility.Visible : Visibility.Hidden;
            CardLabel.Visibility = Card.Visibility = Helper.CheckRole(Properties.Settings.Default.show_card_role) ? Visibility.Visible : Visibility.Hidden;
            AgeLabel.Visibility = Age.Visibility = Helper.CheckRole(Properties.Settings.Default.show_age_role) ? Visibility.Visible : Visibility.Hidden;
            GenderLabel.Visibility = Gender.Visibility = Helper.CheckRole(Properties.Settings.Default.show_gender_role) ? Visibility.Visible : Visibility.Hidden;
            Fio.Visibility = Helper.CheckRole(Properties.Settings.Default.show_fio_role) ? Visibility.Visible : Visibility.Hidden;
            LoyaltyLabel.Visibility = Loyalty.Visibility = Helper.CheckRole(Properties.Settings.Default.show_loyalty_role) ? Visibility.Visible : Visibility.Hidden;
            CashlessLabel.Visibility = Cashless.Visibility = Helper.CheckRole(Properties.Settings.Default.show_cashless_role) ? Visibility.Visible : Visibility.Hidden;
            LoyaltyLabel.Visibility = Loyalty.Visibility = Helper.CheckRole(Properties.Settings.Default.show_loyalty_role) ? Visibility.Visible : Visibility.Hidden;

            CompLabel.Visibility = Comp.Visibility = Helper.CheckRole(Properties.Settings.Default.show_comp_role) ? Visibility.Visible : Visibility.Hidden;
            BirthdayLabel.Visibility = Birthday.Visibility = Helper.CheckRole(Properties.Settings.Default.show_birthday_role) ? Visibility.Visible : Visibility.Hidden;
            PokerLabel.Visibility = Poker.Visibility = Helper.CheckRole(Properties.Settings.Default.show_preferred_role) ? Visibility.Visible : Visibility.Hidden;
            StateLabel.Visibility = state.Visibility = Helper.CheckRole(Properties.Settings.Default.show_state_role) ? Visibility.Visible : Visibility.Hidden;
        }

        private void CloseButtonClick(object sender, RoutedEventArgs e)
        {
            Action = Actions.Discount;
            Close();
        }

        /// <summary>
        /// Removes the order's stored data and saves it before flagging Deleted, so Deleted is true
        /// only once Save has returned.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            MimeTo.Storage.RemoveData(orderId);
            MimeTo.Storage.Save();
            Deleted = true;
            Close();
        }

        /// <summary>
        /// Exceptions are turned into text for Helper.Error instead of propagating, and finally
        /// restores the window even after a failure.
        /// </summary>
        public void HandleInput(Action action)
        {
            WindowState = WindowState.Minimized;
            try
            {
                action();
            }
            catch (Exception x)
            {
                Helper.Error(x.ToString());
            }
            finally
            {
                WindowState = WindowState.Normal;
            }
        }

        /// <summary>
        /// Null or empty bytes give null, so no photo is shown. OnLoad reads the whole stream
        /// during EndInit, which lets the MemoryStream be disposed afterwards. Freeze makes the
        /// image immutable and usable from other threads.
        /// </summary>
        private static BitmapImage LoadImage(byte[] imageData)
        {
            if (imageData == null || imageData.Length == 0)
                return null;

            var image = new BitmapImage();

            using (var mem = new MemoryStream(imageData))
            {
                mem.Position = 0;
                image.BeginInit();
                image.CreateOptions = BitmapCreateOptions.PreservePixelFormat;
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.UriSource = null;
                image.StreamSource = mem;
                image.EndInit();
            }
            image.Freeze();
            return image;
        }

        private void TextBlock_MouseDownText(object sender, MouseButtonEventArgs e)
        {
            // Asks for up to 80 characters with caps on; if vm is null the function returns null
            // and the input is ignored.
            HandleInput(sender, () => vm?.ShowKeyboard("Введите значение", "", caps: true, length: 80));
        }

        /// <summary>
        /// Unlike the other overload, this one has no catch, so exceptions propagate once the
        /// window is restored. Null or empty input leaves the text unchanged, and a single
        /// character only shows a popup. Any other input replaces the sender's text, so the sender
        /// must be a TextBlock or the cast throws.
        /// </summary>
        public void HandleInput(object sender, Func<string> input)
        {
            this.WindowState = WindowState.Minimized;
            try
            {
                string str = input();
                if (string.IsNullOrEmpty(str))
                {
                    return;
                }
                if (str.Length < 2)
                {
                    vm?.ShowOkPopup("Внимание", "Минимальная длина строки для ввода 2 символа");
                    return;
                }
                ((TextBlock)sender).Text = str;
            }
            finally
            {
                this.WindowState = WindowState.Normal;
            }
        }

        /// <summary>
        /// This handler and the next two are attached in the constructor only to the slots they
        /// fill; each one stores its Actions value and closes.
        /// </summary>
        private void Button_Loyalty(object sender, RoutedEventArgs e)
        {
            Action = Actions.Loyalty;
            Close();
        }

        private void Button_Comp(object sender, RoutedEventArgs e)
        {
            Action = Actions.Complimentary;
            Close();
        }

        private void Button_Cashless(object sender, RoutedEventArgs e)
        {
            Action = Actions.Cashless;
            Close();
        }

        /// <summary>
        /// Closes without touching Action or Deleted.
        /// </summary>
        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps the border and the three buttons at 3.5/4 of the border's height; for example, an
        /// ActualHeight of 400 gives 3.5 * 400 / 4 = 350.
        /// </summary>
        private void Border_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            Border.Width = 3.5 * Border.ActualHeight / 4;

            FirstButton.Width = 3.5 * Border.ActualHeight / 4;
            SecondButton.Width = 3.5 * Border.ActualHeight / 4;
            ThirdButton.Width = 3.5 * Border.ActualHeight / 4;
        }
    }
}
