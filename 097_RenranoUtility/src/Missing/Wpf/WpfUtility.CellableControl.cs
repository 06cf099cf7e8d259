using System.Windows;
using System.Windows.Input;

namespace Renrano.Utility.Wpf
{
    public static partial class WpfUtility
    {
        /// <summary>
        /// PreviewKeyDown of a list whose rows hold edit cells (the coil pattern dialog's value list): Return in a cell
        /// moves the focus on to the next cell, which commits the typed value, instead of pressing the window's default
        /// button (as the dialogs' own text boxes do on Return).
        /// </summary>
        public static void CellableControl_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return || Keyboard.Modifiers != ModifierKeys.None) return;
            if (e.OriginalSource is UIElement cell && cell.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next)))
            {
                e.Handled = true;
            }
        }
    }
}
