/*
 * Exposes WPF routed commands as static fields for the view models and views to bind against. Four
 * of them reuse the built-in application commands, and the rest are new commands that have no text
 * or input gestures.
 */
using System.Windows.Input;

namespace Renrano.UI.Sign.ViewModels {
    public class Commands {
        /// <summary>
        /// Each alias is the same instance as its ApplicationCommands counterpart, so bindings keep
        /// the standard clipboard gestures.
        /// </summary>
        public static readonly RoutedUICommand Copy = ApplicationCommands.Copy;
        public static readonly RoutedUICommand Paste = ApplicationCommands.Paste;
        public static readonly RoutedUICommand Cut = ApplicationCommands.Cut;
        public static readonly RoutedUICommand Delete = ApplicationCommands.Delete;

        /// <summary>
        /// Each new command is a distinct instance.
        /// </summary>
        public static readonly RoutedUICommand CurrentSign = new RoutedUICommand();
        public static readonly RoutedUICommand ParseSign = new RoutedUICommand();
        public static readonly RoutedUICommand ActivateSign = new RoutedUICommand();
        public static readonly RoutedUICommand Ok = new RoutedUICommand();
        public static readonly RoutedUICommand Cancel = new RoutedUICommand();
        public static readonly RoutedUICommand FileSelect = new RoutedUICommand();
    }
}
