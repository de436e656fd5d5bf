// Stand-in for the host program's screens, not the real ones: answers the plug-in's dialogs from a queue
// that the caller playing the cashier fills beforehand, and records what was shown.
using System;
using System.Collections.Generic;
using Resto.Front.Api.Data.View;
using Resto.Front.Api.UI;

namespace Resto.Front.Api.Host
{
    public sealed class ViewManager : IViewManager
    {
        private readonly Queue<object> answers = new Queue<object>();

        /// <summary>What was shown, in order, as "kind: title: text".</summary>
        public List<string> Shown { get; } = new List<string>();

        /// <summary>Queues the cashier's next answers: a chooser index or item, an input result, a bool, a text.</summary>
        public void Answer(params object[] values)
        {
            foreach (var value in values)
                answers.Enqueue(value);
        }

        private object Next(string kind, string title, string text = "")
        {
            Shown.Add(kind + ": " + title + (string.IsNullOrEmpty(text) ? "" : ": " + text));
            return answers.Count > 0 ? answers.Dequeue() : null;
        }

        public int ShowChooserPopup(string title, IReadOnlyList<string> items, int selectedIndex, ButtonWidth buttonWidth)
            => Next("Chooser", title, string.Join(" | ", items)) is int index ? index : -1;

        public T ShowChooserPopup<T>(string title, IReadOnlyList<T> items, Func<T, string> textSelector, T selectedItem, ButtonWidth buttonWidth)
        {
            var answer = Next("Chooser", title, string.Join(" | ", System.Linq.Enumerable.Select(items, textSelector)));
            return answer is int index ? items[index] : answer is T item ? item : default(T);
        }

        public IInputDialogResult ShowExtendedInputDialog(string title, string hint, ExtendedInputDialogSettings settings)
            => Next("Input", title) as IInputDialogResult;

        public IInputDialogResult ShowInputDialog(string title, InputDialogTypes types) => Next("Input", title) as IInputDialogResult;

        public string ShowKeyboard(string title, string initialText = "", bool caps = false, int length = 0) => Next("Keyboard", title) as string;

        public bool ShowYesNoPopup(string title, string message) => Next("YesNo", title, message) is bool yes && yes;

        public void ShowOkPopup(string title, string message) => Shown.Add("Ok: " + title + ": " + message);

        public void ShowErrorPopup(string message) => Shown.Add("Error: " + message);
    }
}
