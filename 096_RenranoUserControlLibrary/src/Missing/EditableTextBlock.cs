using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Asked before an edited name is taken: false keeps the old name.
    /// </summary>
    public delegate bool BeforeRenameEventHandler(object sender, string newName);

    /// <summary>
    /// A text that the user can rename in place (tree and list rows of the dialogs): shown as text, and as a text box
    /// while IsInEditMode. Enter or leaving the box takes the new text when BeforeRenameEvent allows it; Escape
    /// keeps the old text.
    /// </summary>
    public class EditableTextBlock : UserControl
    {
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            nameof(Text), typeof(string), typeof(EditableTextBlock),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(
            nameof(IsEditable), typeof(bool), typeof(EditableTextBlock), new PropertyMetadata(true));

        public static readonly DependencyProperty IsInEditModeProperty = DependencyProperty.Register(
            nameof(IsInEditMode), typeof(bool), typeof(EditableTextBlock),
            new PropertyMetadata(false, (d, e) => ((EditableTextBlock)d)._on_edit_mode_changed((bool)e.NewValue)));

        private readonly TextBlock _text_block = new TextBlock();
        private readonly TextBox _text_box = new TextBox { Visibility = Visibility.Collapsed };
        private string _old_text;

        public event BeforeRenameEventHandler BeforeRenameEvent;

        /// <summary>
        /// The rename asked of a handler written in the args form (095's project tree): it may change NewName or cancel.
        /// </summary>
        public class BeforeRenameEventArgs : System.EventArgs
        {
            public BeforeRenameEventArgs(string newName) { NewName = newName; }

            public string NewName { get; set; }

            public bool Cancelled { get; set; }
        }

        public EditableTextBlock()
        {
            _text_block.SetBinding(TextBlock.TextProperty, new Binding(nameof(Text)) { Source = this });
            _text_box.KeyDown += (s, e) =>
            {
                if (e.Key == Key.Enter) { _commit(); e.Handled = true; }
                else if (e.Key == Key.Escape) { IsInEditMode = false; e.Handled = true; }
            };
            _text_box.LostKeyboardFocus += (s, e) => _commit();
            var grid = new Grid();
            grid.Children.Add(_text_block);
            grid.Children.Add(_text_box);
            Content = grid;
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public bool IsEditable
        {
            get => (bool)GetValue(IsEditableProperty);
            set => SetValue(IsEditableProperty, value);
        }

        public bool IsInEditMode
        {
            get => (bool)GetValue(IsInEditModeProperty);
            set => SetValue(IsInEditModeProperty, value);
        }

        /// <summary>The text before the current (or last) edit.</summary>
        public string GetOldText() => _old_text;

        private void _on_edit_mode_changed(bool editing)
        {
            if (editing && !IsEditable)
            {
                IsInEditMode = false;
                return;
            }
            if (editing)
            {
                _old_text = Text;
                _text_box.Text = Text;
                _text_box.Visibility = Visibility.Visible;
                _text_block.Visibility = Visibility.Collapsed;
                _text_box.Focus();
                _text_box.SelectAll();
            }
            else
            {
                _text_box.Visibility = Visibility.Collapsed;
                _text_block.Visibility = Visibility.Visible;
            }
        }

        private void _commit()
        {
            if (!IsInEditMode)
            {
                return;
            }
            var new_text = _text_box.Text;
            if (new_text != _old_text && (BeforeRenameEvent == null || BeforeRenameEvent(this, new_text)))
            {
                Text = new_text;
            }
            IsInEditMode = false;
        }
    }
}
