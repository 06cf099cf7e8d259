using System.Windows;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Attached settings of the program's controls. IsMouseDoubleClickExecutable: whether a double click on a list
    /// runs the window's command; its one caller (093's certification dialog) sets it off for its licence lists, and
    /// no control of this version runs a command on a double click.
    /// </summary>
    public static class AttachedPropertyHelper
    {
        public static readonly DependencyProperty IsMouseDoubleClickExecutableProperty = DependencyProperty.RegisterAttached(
            "IsMouseDoubleClickExecutable", typeof(bool), typeof(AttachedPropertyHelper), new FrameworkPropertyMetadata(false));

        public static bool GetIsMouseDoubleClickExecutable(DependencyObject element) => (bool)element.GetValue(IsMouseDoubleClickExecutableProperty);

        public static void SetIsMouseDoubleClickExecutable(DependencyObject element, bool value) => element.SetValue(IsMouseDoubleClickExecutableProperty, value);
    }
}
