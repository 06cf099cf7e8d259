/*
 * Selects the whole text on a double-click, then lets the base TextBox handling run.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    public class EditAttributeTextBox : TextBox
    {
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            SelectAll();
            base.OnMouseDoubleClick(e);
        }
    }
}
