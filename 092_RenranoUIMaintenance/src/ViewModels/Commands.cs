/*
 * Gathers the routed commands that the maintenance dialogs bind to as static fields, grouped into
 * editing menu, common dialog actions, config reset and approval, sign management, database
 * connection, maintenance and enablement. Each field is created once, when the class is first
 * used, so bindings and handlers must refer to the same static instance.
 */
using System.Windows.Input;

namespace Renrano.UI.Maintenance.ViewModels
{
    public class Commands
    {
        #region 編集メニューコマンド項目

        /// <summary>
        /// These reuse the built-in application commands, so they keep the standard text and
        /// keyboard gestures such as Ctrl+C, and Commands.Copy is the same object as
        /// ApplicationCommands.Copy.
        /// </summary>
        public static readonly RoutedUICommand Copy = ApplicationCommands.Copy;
        public static readonly RoutedUICommand Paste = ApplicationCommands.Paste;
        public static readonly RoutedUICommand Cut = ApplicationCommands.Cut;
        public static readonly RoutedUICommand Delete = ApplicationCommands.Delete;
        public static readonly RoutedUICommand Undo = ApplicationCommands.Undo;
        public static readonly RoutedUICommand Redo = ApplicationCommands.Redo;
        public static readonly RoutedUICommand Close = ApplicationCommands.Close;
        /// <summary>
        /// Export and every command declared below it are created without a name, text or input
        /// gesture, so they have no keyboard shortcut and any label must come from the element that
        /// uses them.
        /// </summary>
        public static readonly RoutedUICommand Export = new RoutedUICommand();
        #endregion
        #region Management dialog's common command setting
        public static readonly RoutedUICommand ClipboardCopy = new RoutedUICommand();
        #endregion

        #region CommandUniquePropaties
        #region ResetConfig command
        public static readonly RoutedUICommand Update = new RoutedUICommand();
        #endregion
        #region ConfigApproval command
        /// <summary>
        /// Field names in this group mix lower and upper case, and bindings must use the exact
        /// names.
        /// </summary>
        public static readonly RoutedUICommand localSave = new RoutedUICommand();
        public static readonly RoutedUICommand transmission = new RoutedUICommand();
        public static readonly RoutedUICommand folderOpen = new RoutedUICommand();
        public static readonly RoutedUICommand OK = new RoutedUICommand();
        public static readonly RoutedUICommand Cancel = new RoutedUICommand();
        
        #endregion
        #region Sign management command
        public static readonly RoutedUICommand CurrentSign = new RoutedUICommand();
        public static readonly RoutedUICommand ParseSign = new RoutedUICommand();
        public static readonly RoutedUICommand ActivateSign = new RoutedUICommand();
        public static readonly RoutedUICommand ConfigRead = new RoutedUICommand();
        #endregion
        #region DB Connection setting command
        public static readonly RoutedUICommand ConnectionTest = new RoutedUICommand();
        public static readonly RoutedUICommand ConfigSave = new RoutedUICommand();
        public static readonly RoutedUICommand ConfigDelete = new RoutedUICommand();
        #endregion
        #region Maintenance command
        public static readonly RoutedUICommand BackUp = new RoutedUICommand();
        public static readonly RoutedUICommand Restoration = new RoutedUICommand();
        public static readonly RoutedUICommand Login = new RoutedUICommand();
        public static readonly RoutedUICommand Catch = new RoutedUICommand();
        public static readonly RoutedUICommand Release = new RoutedUICommand();
        #endregion

        #endregion

        #region CanExecute
        /// <summary>
        /// These are ordinary commands like the rest; nothing in this class ties them to the
        /// CanExecute of any other command.
        /// </summary>
        public static readonly RoutedUICommand RestoreEnabled = new RoutedUICommand();
        public static readonly RoutedUICommand BackupListEnabled = new RoutedUICommand();
        public static readonly RoutedUICommand SelectedPathEnabled = new RoutedUICommand();
        public static readonly RoutedUICommand DeleteEnabled = new RoutedUICommand();
        #endregion

    }
}
