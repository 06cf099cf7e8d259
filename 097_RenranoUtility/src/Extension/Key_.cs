/*
 * Returns true only for the left or right Shift, Ctrl or Alt keys.
 */
using System.Windows.Input;

namespace Renrano.Utility.Extension;

public static class Key_
{
    public static bool IsSystemKey(this Key key)
    {
        return key switch
        {
            Key.LeftShift or Key.RightShift or Key.LeftCtrl or Key.RightCtrl or Key.LeftAlt or Key.RightAlt => true,
            _ => false,
        };
    }
}
