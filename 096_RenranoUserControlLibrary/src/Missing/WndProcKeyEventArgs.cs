using System.Windows;
using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// A key pressed on a Windows Forms drawing surface, turned into the WPF key-down event of the document that hosts
    /// it, so the document's WPF key handling sees it. CreateOrDefault gives null when the target is not shown (no
    /// presentation source) or the key has no WPF counterpart.
    /// </summary>
    public class WndProcKeyEventArgs : KeyEventArgs
    {
        private WndProcKeyEventArgs(PresentationSource source, Key key)
            : base(Keyboard.PrimaryDevice, source, System.Environment.TickCount, key)
        {
            RoutedEvent = Keyboard.KeyDownEvent;
        }

        public static KeyEventArgs CreateOrDefault(UIElement target, System.Windows.Forms.KeyEventArgs e)
        {
            if (target == null || e == null)
                return null;
            var source = PresentationSource.FromVisual(target);
            if (source == null)
                return null;
            var key = KeyInterop.KeyFromVirtualKey((int)e.KeyCode);
            if (key == Key.None)
                return null;
            return new WndProcKeyEventArgs(source, key);
        }
    }
}
