using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// One-line text editor (base of LineNumberTextEditor; the grid/snap dialogs commit or cancel its edits).
    /// IsEditing is true from the moment it takes the keyboard focus until the owner ends the edit or the focus
    /// leaves; Cancel puts back the text it had when the edit began.
    /// </summary>
    public class LineTextEditor : TextBox
    {
        private string _textAtEditStart;

        public static readonly DependencyProperty IsEditingProperty =
            DependencyProperty.Register("IsEditing", typeof(bool), typeof(LineTextEditor), new FrameworkPropertyMetadata(false));

        public bool IsEditing
        {
            get { return (bool)GetValue(IsEditingProperty); }
            set { SetValue(IsEditingProperty, value); }
        }

        public LineTextEditor()
        {
            AcceptsReturn = false;
        }

        public void Cancel()
        {
            if (_textAtEditStart != null) Text = _textAtEditStart;
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            _textAtEditStart = Text;
            IsEditing = true;
            base.OnGotKeyboardFocus(e);
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            IsEditing = false;
            base.OnLostFocus(e);
        }
    }
}
