/*
 * Maps a shortcut key sequence to the command it runs.
 */
using Renrano.Utility;
using System.Collections.Generic;
using System.Windows.Input;
namespace Renrano.UI.Manager
{
    public class KeysDictionary : Dictionary<ShortcutKeys, ICommand>
    {
        public KeysDictionary()
        {
        }
    }
}
