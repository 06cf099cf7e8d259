using System.Windows;
using System.Windows.Input;

namespace Renrano.Utility.Wpf
{
    public static partial class WpfUtility
    {
        /// <summary>
        /// Return pressed anywhere in the element runs the command (a dialog's OK path, e.g. after its own checks).
        /// </summary>
        public static void SetOverrideEnter(UIElement element, ICommand command)
        {
            element.InputBindings.Add(new KeyBinding(command, Key.Enter, ModifierKeys.None));
        }

        /// <summary>
        /// Escape pressed anywhere in the element runs the command (a dialog's Cancel path).
        /// </summary>
        public static void SetOverrideEscape(UIElement element, ICommand command)
        {
            element.InputBindings.Add(new KeyBinding(command, Key.Escape, ModifierKeys.None));
        }
    }
}
