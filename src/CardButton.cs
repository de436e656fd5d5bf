namespace Resto.Front.Api.MimeTo
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// The small borderless, topmost window that shows the current order's guest. It holds its WPF window
    /// instead of being one, so that MimeTo's static state, which keeps it, loads where WPF is missing.
    /// </summary>
    public class CardButton
    {
        private readonly Window window;

        private readonly TextBlock state = new TextBlock { HorizontalAlignment = HorizontalAlignment.Center, VerticalAlignment = VerticalAlignment.Center };

        public CardButton()
        {
            var s = Properties.Settings.Default;
            window = new Window
            {
                WindowStyle = WindowStyle.None,
                ResizeMode = ResizeMode.NoResize,
                Topmost = true,
                ShowInTaskbar = false,
                ShowActivated = false,
                Left = s.X,
                Top = s.Y,
                FontSize = s.font_size,
                Content = new Border { BorderBrush = Brushes.Gray, BorderThickness = new Thickness(1), Padding = new Thickness(10, 5, 10, 5), Child = state }
            };
            // A zero Width/Height setting means that side follows the content.
            var size = SizeToContent.Manual;
            if (s.Width > 0) window.Width = s.Width; else size |= SizeToContent.Width;
            if (s.Height > 0) window.Height = s.Height; else size |= SizeToContent.Height;
            window.SizeToContent = size;
        }

        /// <summary>
        /// Shows the text; the flag enables the window.
        /// </summary>
        public void SetState(string text, bool enabled)
        {
            state.Text = text;
            window.IsEnabled = enabled;
        }

        public void Show()
        {
            window.Show();
        }

        public void Hide()
        {
            window.Hide();
        }
    }
}
