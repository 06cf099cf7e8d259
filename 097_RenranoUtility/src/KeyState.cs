/*
 * Reports which modifier keys are held right now through WPF's Keyboard, and turns a key name plus
 * modifier flags into display text. GetNowStateKeyFormat samples the live Alt, Shift and Ctrl
 * state and hands it to ToKeyFormat, which also accepts stored flags.
 */
using System.Windows.Input;

namespace Renrano.Utility {
    public class KeyState {
        private static KeyState instance;

        private KeyState() {

        }

        /// <summary>
        /// インスタンスを取得
        /// </summary>
        public static KeyState Instance {
            get {
                if ( instance == null ) {
                    instance = new KeyState();
                }
                return instance;
            }
        }


        /// <summary>
        /// CtrlKeyが押されているか
        /// </summary>
        public bool IsControlKeyDown {
            get {
                // Either physical Ctrl key counts, and Shift and Alt follow the same left-or-right
                // rule.
                return Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl);
            }
        }

        /// <summary>
        /// ShiftKeyが押されているか
        /// </summary>
        public bool IsShiftKeyDown {
            get {
                return Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift);
            }
        }

        /// <summary>
        /// AltKeyが押されているか
        /// </summary>
        public bool IsAltKeyDown {
            get {
                return Keyboard.IsKeyDown(Key.LeftAlt) || Keyboard.IsKeyDown(Key.RightAlt);
            }
        }

        public static bool IsEscapeKeyDown {
            get {
                return Keyboard.IsKeyDown(Key.Escape);
            }
        }

        public string GetNowStateKeyFormat(string key) {
            return this.ToKeyFormat(IsAltKeyDown, IsShiftKeyDown, IsControlKeyDown, key);
        }

        public string ToKeyFormat(bool isAlt, bool isShift, bool isCtrl, string key) {
            // Prefixes always appear in Alt, Shift, Ctrl order, so flags (false, true, true) with
            // key "A" give "Shift + Ctrl + A"; the key name "None" is replaced by a resource
            // string.
            return (isAlt ? "Alt + " : "") + (isShift ? "Shift + " : "") + (isCtrl ? "Ctrl + " : "") + (key == "None" ? Renrano.Resources.Get.Text.Yuuki240 : key);
        }

        public string ToKeyFormat(bool isAlt, bool isShift, bool isCtrl, Key key) {
            // Key.None becomes "None" through ToString and so maps to the resource text.
            return this.ToKeyFormat(isAlt, isShift, isCtrl, key.ToString());
        }
    }
}
