/*
 * Shows customers in a list, sized from settings as a share of one screen's working area, and
 * closes once a customer is picked. The pick is left in Selected, and closing with the button
 * leaves Selected null.
 */
namespace Resto.Front.Api.MimeTo
{
    using Resto.Front.Api.UI;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    public partial class ListWindow : Window
    {
        public Customer Selected { get; private set; }

        private IViewManager vm;

        public ListWindow(IViewManager vm, List<Customer> clients)
        {
            InitializeComponent();

            this.vm = vm;
            List.ItemsSource = clients;

            // The screen is chosen from the window's Left/Top point, and each percentage setting
            // is divided by 100 before scaling that screen's working area.
            var cursorScreen = System.Windows.Forms.Screen.FromPoint(new System.Drawing.Point((int)Left, (int)Top));
            Width = (int)(Properties.Settings.Default.list_window_width_percent / 100 * cursorScreen.WorkingArea.Width);
            Height = (int)(Properties.Settings.Default.list_window_height_percent / 100 * cursorScreen.WorkingArea.Height);

            FontSize = Properties.Settings.Default.font_size;
        }

        private void List_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only a Customer item sets Selected and closes the window; any other selection change
            // is ignored.
            if (List.SelectedItem is Customer c)
            {
                Selected = c;
                Close();
            }
        }

        private void CloseClick(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
