using System.Windows;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Text box that also carries a length and the unit it is shown in (089: design-rule area dialog, which binds
    /// Text, Unit and Length).
    /// </summary>
    public class EditTextBox : TextBoxEx
    {
        public static readonly DependencyProperty UnitProperty = DependencyProperty.Register(
            nameof(Unit), typeof(string), typeof(EditTextBox), new FrameworkPropertyMetadata(string.Empty));

        public string Unit
        {
            get => (string)GetValue(UnitProperty);
            set => SetValue(UnitProperty, value);
        }

        public static readonly DependencyProperty LengthProperty = DependencyProperty.Register(
            nameof(Length), typeof(long), typeof(EditTextBox), new FrameworkPropertyMetadata(0L));

        public long Length
        {
            get => (long)GetValue(LengthProperty);
            set => SetValue(LengthProperty, value);
        }
    }
}
