/*
 * Collects KeysBinding commands and takes WPF key-down events.
 */
using System.Windows.Input;
using Renrano.Utility;

namespace Renrano.Interface.UI.Window
{
    public interface IShortcutKeyManager
    {
        void AddCommand(KeysBinding command);
        void KeyDown(object sender, KeyEventArgs e);
    }
}
