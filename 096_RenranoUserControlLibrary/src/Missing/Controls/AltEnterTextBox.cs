using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Multi-line text box of the text dialogs (089: text, connection-point dialogs): Enter is left to the dialog
    /// (its default button), Alt+Enter breaks the line.
    /// </summary>
    public class AltEnterTextBox : TextBoxEx
    {
        public AltEnterTextBox()
        {
            AcceptsReturn = false;
            TextWrapping = System.Windows.TextWrapping.Wrap;
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            if (e.SystemKey == Key.Return && Keyboard.Modifiers.HasFlag(ModifierKeys.Alt))
            {
                var caret = CaretIndex;
                SelectedText = System.Environment.NewLine;
                CaretIndex = caret + System.Environment.NewLine.Length;
                SelectionLength = 0;
                e.Handled = true;
                return;
            }
            base.OnPreviewKeyDown(e);
        }
    }
}
