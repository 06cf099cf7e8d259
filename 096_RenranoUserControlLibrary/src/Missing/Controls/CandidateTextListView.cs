using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The list of names offered under a name box (089: label dialog, PCB new-net-name dialog). It shows the
    /// candidates that begin with what is typed in the box, and a picked candidate is written into the box.
    /// </summary>
    public class CandidateTextListView : ListView
    {
        TextBox _textBox;
        List<string> _candidates = new List<string>();
        bool _isDistinct;
        bool _picking;

        /// <summary>Joins the list to the name box and the names it offers.</summary>
        public void Initialize(TextBox textBox, IEnumerable<string> candidates, bool isDistinct = false)
        {
            if (_textBox != null) _textBox.TextChanged -= _textbox_textchanged;
            _textBox = textBox;
            _candidates = candidates?.ToList() ?? new List<string>();
            _isDistinct = isDistinct;
            if (_textBox != null) _textBox.TextChanged += _textbox_textchanged;
            refresh();
        }

        /// <summary>
        /// The candidates shown for the typed text: those that begin with it (case ignored), empty names dropped,
        /// sorted; with isDistinct each name once.
        /// </summary>
        public static List<string> GetCandidates(IEnumerable<string> candidates, string text, bool isDistinct)
        {
            var typed = text ?? string.Empty;
            var shown = candidates.Where(c => !string.IsNullOrEmpty(c) && c.StartsWith(typed, StringComparison.OrdinalIgnoreCase));
            if (isDistinct) shown = shown.Distinct();
            return shown.OrderBy(c => c, StringComparer.Ordinal).ToList();
        }

        void _textbox_textchanged(object sender, TextChangedEventArgs e)
        {
            if (!_picking) refresh();
        }

        void refresh()
        {
            ItemsSource = GetCandidates(_candidates, _textBox?.Text, _isDistinct);
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (_textBox != null && SelectedItem is string name)
            {
                _picking = true;
                _textBox.Text = name;
                _picking = false;
            }
        }
    }
}
