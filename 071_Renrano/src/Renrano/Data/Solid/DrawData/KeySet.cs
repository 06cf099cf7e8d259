/*
 * Holds a key combination as a base key code plus separate Shift, Control and Alt flags, so it can
 * be compared with another KeySet, a packed Keys value or a WinForms KeyEventArgs. One constructor
 * splits a packed Keys value into flags and base code, and ToKeyCode packs them back together;
 * GetHashCode also uses that packed form. The equality operators check the three flags first and
 * the base code last, and the Equals overloads delegate to them.
 */
using System;
using System.Windows.Forms;

namespace Renrano.Data.Solid.DrawData
{
    //キーを保持し、等号演算ですべての同時押し判定を同じものとするための処置を行っている結果
    public struct KeySet : IEquatable<KeySet>, IEquatable<KeyEventArgs>, IEquatable<Keys>
    {
        public bool Shift;
        public bool Control;
        public bool Alt;
        public Keys KeyCode;
        /// <summary>
        /// Mask of the three modifier bits. Clearing it from a packed value leaves only the base
        /// key code.
        /// </summary>
        static Keys AllModifiers = Keys.Shift | Keys.Control | Keys.Alt;
        /// <summary>
        /// Example: Keys.Control | Keys.S gives Control true, Shift and Alt false, and KeyCode
        /// Keys.S.
        /// </summary>
        public KeySet(Keys key)
        {
            Shift = (key & Keys.Shift) == Keys.Shift;
            Control = (key & Keys.Control) == Keys.Control;
            Alt = (key & Keys.Alt) == Keys.Alt;
            KeyCode = key & ~AllModifiers;
        }
        /// <summary>
        /// The key is stored exactly as given; any modifier bits inside it are neither stripped nor
        /// turned into flags.
        /// </summary>
        public KeySet(Keys key, bool shift, bool control, bool alt)
        {
            Shift = shift;
            Control = control;
            Alt = alt;
            KeyCode = key;
        }
        /// <summary>
        /// Any flag mismatch returns false before KeyCode is compared.
        /// </summary>
        public static bool operator ==(KeySet key1, KeySet key2)
        {
            if (key1.Shift != key2.Shift)
            {
                return false;
            }
            if (key1.Control != key2.Control)
            {
                return false;
            }
            if (key1.Alt != key2.Alt)
            {
                return false;
            }

            if (key1.KeyCode == key2.KeyCode)
            {
                return true;
            }

            return false;
        }

        public static bool operator !=(KeySet key1, KeySet key2)
        {
            if (key1.Shift != key2.Shift)
            {
                return true;
            }
            if (key1.Control != key2.Control)
            {
                return true;
            }
            if (key1.Alt != key2.Alt)
            {
                return true;
            }
            if (key1.KeyCode == key2.KeyCode)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares the packed form, so a KeySet built from Keys.Control | Keys.S equals
        /// Keys.Control | Keys.S.
        /// </summary>
        public static bool operator ==(KeySet key, Keys keyCode)
        {
            if (key.ToKeyCode()==keyCode)
            {
                return true;
            }
            return false;

        }
        public static bool operator !=(KeySet key, Keys keyCode)
        {
            if (key.ToKeyCode() == keyCode)
            {
                return false;
            }

            return true;

        }
        public static bool operator ==(KeySet key, KeyEventArgs e)
        {
            if (key.Shift != e.Shift)
            {
                return false;
            }

            if (key.Control != e.Control)
            {
                return false;
            }

            if (key.Alt != e.Alt)
            {
                return false;
            }

            // e.KeyCode is masked the same way the KeySet(Keys) constructor masks its input, so
            // the modifier state comes only from e.Shift, e.Control and e.Alt.
            if ((e.KeyCode & ~AllModifiers) == key.KeyCode)
            {
                return true;
            }

            return false;

        }
        public static bool operator ==(KeyEventArgs e, KeySet key)
        {
            return key == e;

        }
        public static bool operator !=(KeySet key, KeyEventArgs e)
        {
            if (key.Shift != e.Shift)
            {
                return true;
            }

            if (key.Control != e.Control)
            {
                return true;
            }

            if (key.Alt != e.Alt)
            {
                return true;
            }

            if ((e.KeyCode & ~AllModifiers) == key.KeyCode)
            {
                return false;
            }

            return true;

        }
        public static bool operator !=(KeyEventArgs e, KeySet key)
        {
            return key != e;

        }
        public bool Equals(KeySet other)
        {
            return this == other;
        }

        public bool Equals(KeyEventArgs other)
        {
            return this == other;
        }

        public bool Equals(Keys other)
        {
            return this == other;
        }

        /// <summary>
        /// Equal KeySets pack to the same Keys value, so they also produce the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)ToKeyCode();
        }

        /// <summary>
        /// Reverses KeySet(Keys) by ORing each set flag's modifier bit onto KeyCode.
        /// </summary>
        public Keys ToKeyCode()
        {
            Keys key = KeyCode;
            if (Shift)
            {
                key |= Keys.Shift;
            }
            if (Control)
            {
                key |= Keys.Control;
            }

            if (Alt)
            {
                key |= Keys.Alt;
            }
            return key;
        }
    }
}
