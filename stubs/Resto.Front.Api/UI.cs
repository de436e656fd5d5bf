// Stand-in for the host's plug-in API (Resto.Front.Api): the dialogs and popups the plug-in shows through
// the host, written from its calls. Host/ViewManager.cs answers them from a queue.
using System;
using System.Collections.Generic;

namespace Resto.Front.Api.Data.View
{
    [Flags]
    public enum InputDialogTypes { Card = 1, Number = 2 }

    public class ExtendedInputDialogSettings
    {
        public bool EnableNumericString { get; set; }
        public bool EnableBarcode { get; set; }
        public bool EnableCardSlider { get; set; }
        public string TabTitleBarcode { get; set; }
        public string TabTitleNumericString { get; set; }
    }

    public interface IInputDialogResult { }

    public class BarcodeInputDialogResult : IInputDialogResult
    {
        public BarcodeInputDialogResult(string barcode) { Barcode = barcode; }
        public string Barcode { get; }
    }

    public class CardInputDialogResult : IInputDialogResult
    {
        public CardInputDialogResult(string track2) { Track2 = track2; }
        public string Track2 { get; }
    }

    public class StringInputDialogResult : IInputDialogResult
    {
        public StringInputDialogResult(string result) { Result = result; }
        public string Result { get; }
    }

    public class NumberInputDialogResult : IInputDialogResult
    {
        public NumberInputDialogResult(long number) { Number = number; }
        public long Number { get; }
    }
}

namespace Resto.Front.Api.UI
{
    using Resto.Front.Api.Data.View;

    public enum ButtonWidth { Single, MatchLongestText }

    public interface IViewManager
    {
        /// <summary>The index of the chosen item, or -1 when the cashier cancels.</summary>
        int ShowChooserPopup(string title, IReadOnlyList<string> items, int selectedIndex, ButtonWidth buttonWidth);
        /// <summary>The chosen item, or default when the cashier cancels.</summary>
        T ShowChooserPopup<T>(string title, IReadOnlyList<T> items, Func<T, string> textSelector, T selectedItem, ButtonWidth buttonWidth);
        /// <summary>Null when the cashier cancels.</summary>
        IInputDialogResult ShowExtendedInputDialog(string title, string hint, ExtendedInputDialogSettings settings);
        IInputDialogResult ShowInputDialog(string title, InputDialogTypes types);
        /// <summary>The typed text, or null when the cashier cancels.</summary>
        string ShowKeyboard(string title, string initialText = "", bool caps = false, int length = 0);
        bool ShowYesNoPopup(string title, string message);
        void ShowOkPopup(string title, string message);
        void ShowErrorPopup(string message);
    }
}
