using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Editable drop-down of the board's net names (089: via and pad-stack dialogs): a name may be picked or typed;
    /// callers bind Text.
    /// </summary>
    public class EditNetNameComboBox : ComboBoxBase
    {
        public EditNetNameComboBox()
        {
            IsEditable = true;
            IsTextSearchEnabled = true;
        }

        /// <summary>The shown name (095 property rows read and set it).</summary>
        public string Value
        {
            get => Text;
            set => Text = value;
        }

        /// <summary>Raised when a name is picked from the list or a typed one is left (095 property rows write it then).</summary>
        public event EventHandler ValueChanged;

        protected override void OnSelectionChanged(System.Windows.Controls.SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (SelectedItem != null) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnLostKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (!IsKeyboardFocusWithin) ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Offers the given net names (the caller hands them sorted); the typed text is kept.</summary>
        public void Initalize(IEnumerable<string> netNames)
        {
            var text = Text;
            ItemsSource = netNames?.ToList() ?? new List<string>();
            Text = text;
        }
    }
}
