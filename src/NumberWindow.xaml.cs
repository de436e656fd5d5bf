/*
 * Collects a digit-only code from on-screen buttons or typed text, showing one bullet per digit.
 * Every input path goes through Add, which keeps the hidden digits and the mask in step, and OK
 * copies the digits into Current.
 */
namespace Resto.Front.Api.MimeTo
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public partial class NumberWindow : Window
    {
        // Stays empty unless OK is pressed.
        public string Current { get; private set; } = "";

        private string digits = "";

        public NumberWindow(string caption)
        {
            InitializeComponent();

            Title = caption;
            Caption.Text = caption;
            FontSize = Properties.Settings.Default.font_size;
        }

        /// <summary>
        /// Keeps only characters 0-9, so "4a2" appends "42", then redraws the mask at the new
        /// length.
        /// </summary>
        private void Add(string text)
        {
            foreach (var c in text)
                if (c >= '0' && c <= '9')
                    digits += c;
            Mask.Text = new string('•', digits.Length);
        }

        private void Digit_Click(object sender, RoutedEventArgs e)
        {
            // Casts Content to string, so each digit button's content must be plain text.
            Add((string)((Button)sender).Content);
        }

        private void Window_TextInput(object sender, TextCompositionEventArgs e)
        {
            Add(e.Text);
        }

        private void Erase_Click(object sender, RoutedEventArgs e)
        {
            // Erasing with no digits changes nothing.
            if (digits.Length > 0)
                digits = digits.Substring(0, digits.Length - 1);
            // With empty text, Add adds nothing and only redraws the mask after the erase.
            Add("");
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            Current = digits;
            Close();
        }
    }
}
