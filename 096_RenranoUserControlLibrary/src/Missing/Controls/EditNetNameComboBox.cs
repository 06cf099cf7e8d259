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

        /// <summary>Offers the given net names (the caller hands them sorted); the typed text is kept.</summary>
        public void Initalize(IEnumerable<string> netNames)
        {
            var text = Text;
            ItemsSource = netNames?.ToList() ?? new List<string>();
            Text = text;
        }
    }
}
