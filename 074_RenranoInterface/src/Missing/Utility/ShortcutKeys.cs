using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Renrano.Utility
{
    /// <summary>
    /// One key press of a shortcut: the key and the modifier keys held with it.
    /// </summary>
    public sealed class ShortcutKey
    {
        public ShortcutKey(Key key, ModifierKeys modifiers)
        {
            Key = key;
            Modifiers = modifiers;
        }

        public Key Key { get; }

        public ModifierKeys Modifiers { get; }

        public override bool Equals(object obj) => obj is ShortcutKey other && other.Key == Key && other.Modifiers == Modifiers;

        public override int GetHashCode() => ((int)Key * 16) ^ (int)Modifiers;
    }

    /// <summary>
    /// A sequence of key presses (a chord such as Alt+0, Alt+3). Two sequences are equal when
    /// they hold the same presses in the same order, so a sequence can key a dictionary.
    /// </summary>
    public sealed class ShortcutKeys : List<ShortcutKey>
    {
        /// <summary>
        /// True when this sequence begins with the given presses, that is, when the presses typed
        /// so far can still end in this shortcut.
        /// </summary>
        public bool IsInclude(ShortcutKeys keys) => keys != null && keys.Count <= Count && this.Take(keys.Count).SequenceEqual(keys);

        public override bool Equals(object obj) => obj is ShortcutKeys other && this.SequenceEqual(other);

        public override int GetHashCode() => this.Aggregate(17, (hash, key) => hash * 31 + key.GetHashCode());

        public static bool operator ==(ShortcutKeys left, ShortcutKeys right) => ReferenceEquals(left, right) || (left is object && left.Equals(right));

        public static bool operator !=(ShortcutKeys left, ShortcutKeys right) => !(left == right);
    }

    /// <summary>
    /// A shortcut and the command it runs; the command gets the typed sequence as its argument.
    /// </summary>
    public sealed class KeysBinding
    {
        public KeysBinding(ICommand command, ShortcutKeys keys)
        {
            Command = command;
            Keys = keys;
        }

        public ICommand Command { get; }

        public ShortcutKeys Keys { get; }
    }
}
