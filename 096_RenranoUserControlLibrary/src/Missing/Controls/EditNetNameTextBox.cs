using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Text box for net, label and pin names (089: label, pin, port and power-pin dialogs; 095: net-name rows).
    /// Its callers bind and read Text themselves; like the attribute box it selects the whole name on a double click.
    /// </summary>
    public class EditNetNameTextBox : TextBoxEx
    {
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            SelectAll();
            base.OnMouseDoubleClick(e);
        }
    }
}
