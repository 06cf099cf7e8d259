/*
 * Maps named keyboard, mouse-button, double-click, wheel, file-drop and system-command window
 * messages to their Win32 numeric values, so incoming message codes can be compared by name.
 */
namespace Renrano.Win32
{
    /// <summary>
    /// Window message numbers.
    /// </summary>
    public enum WindowMessage
    {
        WM_KEYDOWN = 0x0100,
        WM_KEYUP = 0x0101,
        WM_MOUSEMOVE = 0x0200,
        WM_LBUTTONDOWN = 0x0201,
        WM_LBUTTONDBLCLK = 0x0203,
        WM_RBUTTONDOWN = 0x0204,
        WM_RBUTTONDBLCLK = 0x0206,
        WM_MBUTTONDOWN = 0x0207,
        WM_MBUTTONDBLCLK = 0x0209,
        WM_MOUSEWHEEL = 0x020A,
        WM_MOUSEHWHEEL = 0x020E,
        WM_DROPFILES = 0x0233,
        WM_SYSCOMMAND = 0x0112,
    }
}
