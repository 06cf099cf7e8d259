/*
 * Turns key presses into multi-key shortcut sequences and runs the bound ICommand once a sequence
 * matches. KeyDown feeds each non-repeated key and its modifiers into RegistKey, which appends it
 * to Keys. On an exact match RegistKey executes and resets; if the sequence can still be part of a
 * binding it waits for more keys; otherwise it resets. Escape clears the sequence, and a
 * one-second timer clears it if the next key is late. Bindings are registered through AddCommand.
 */
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Debug;
using System.Linq;
using System.Timers;
using System.Windows.Input;
namespace Renrano.UI.Manager
{
    public class ShortcutKeyManager : IShortcutKeyManager
    {
        private System.Timers.Timer timer;
        private ShortcutKeys _Keys;
        private KeysDictionary _KeysDictionary;

        public ShortcutKeyManager()
        {
            Logger.Default.TraceFunctionEntry();
            KeysDictionary = new KeysDictionary();
            Keys = new ShortcutKeys();
            Logger.Default.TraceFunctionExit();
        }

        public void KeyDown(object sender, KeyEventArgs e)
        {
            // Handled events and auto-repeat are ignored, so holding a key adds it only once.
            if (e.Handled || e.IsRepeat) return;

            var modifierKeys = Keyboard.Modifiers;
            var key = e.Key;
            // With Alt held, WPF reports Key.System and puts the real key in SystemKey. Only this
            // exact modifier state is unwrapped.
            if (key == Key.System && modifierKeys == ModifierKeys.Alt)
            {
                key = e.SystemKey;
            }

            RegistKey(key, modifierKeys);
        }

        private void ResetKeys()
        {
            Keys.Clear();
        }

        private void AddKey(ShortcutKey key)
        {
            Keys.Add(key);
        }

        public void AddCommand(KeysBinding commad)
        {
            // Dictionary.Add throws when the key sequence is already registered.
            KeysDictionary.Add(commad.Keys, commad.Command);
        }

        private void RegistKey(Key key, ModifierKeys modifiers)
        {
            var shourtCutKey = new ShortcutKey(key, modifiers);
            switch (key)
            {
                //ESCキー
                case Key.Escape:
                    ResetKeys();
                    break;
                default:
                    AddKey(shourtCutKey);

                    // An exact match is checked before HasNext, so it runs even if a longer
                    // binding could still follow.
                    if (HasCommand(Keys))
                    {
                        Execute(Keys);
                        ResetKeys();
                    }
                    else
                    {
                        // When some binding still reports IsInclude for the partial sequence, the
                        // keys are kept and the timer started.
                        if (HasNext(Keys))
                        {
                            Wait();
                        }
                        else
                        {
                            Error();
                            ResetKeys();
                        }
                    }
                    break;
            }
        }

        private void Wait()
        {
            timer?.Stop();
            timer?.Dispose();
            timer = null;
            // Each call replaces the previous timer, so the one-second window restarts with every
            // key. On expiry the sequence is cleared and the timer disposed; System.Timers.Timer
            // raises Elapsed on a thread-pool thread.
            timer = new Timer(1000);
            timer.Elapsed += (s, e) =>
            {
                ResetKeys();
                timer.Stop();
                timer.Dispose();
            };
            timer.Start();
        }

        private void Error()
        {
        }

        private void Execute(ShortcutKeys shortcutKey)
        {
            // Runs the first matching binding's command with the key sequence as its parameter.
            // HasCommand has already confirmed that a match exists.
            KeysDictionary.Where(kd => kd.Key == shortcutKey).Select(kd => kd.Value).First().Execute(shortcutKey);
        }

        private bool HasNext(ShortcutKeys keys)
        {
            return KeysDictionary.Keys.ToList().Exists(s => s.IsInclude(keys));
        }

        private bool HasCommand(ShortcutKeys keys)
        {
            return KeysDictionary.Keys.ToList().Exists(s => s == keys);
        }

		public ShortcutKeys Keys
        {
            get
            {
                return _Keys;
            }

            private set
            {
                _Keys = value;
            }
        }
        private KeysDictionary KeysDictionary
        {
            get
            {
                return _KeysDictionary;
            }

            set
            {
                _KeysDictionary = value;
            }
        }
    }
}
