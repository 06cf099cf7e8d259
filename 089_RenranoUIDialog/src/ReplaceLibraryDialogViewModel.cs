/*
 * Backs a dialog with two check boxes: one for matching on gates and one for matching on
 * libraries, each with its own enabled flag. The constructor works out both enabled flags from the
 * project's library list and the selected items, then restores the last saved check states. The OK
 * command writes the check states back and sends the OK message through the messenger. Cancel only
 * sends its own message, so changes to the boxes are not stored.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Renrano.Data;
using Renrano.Data.Web;
using Renrano.Utility.Wpf;
using Renrano.Interface.Manager;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// プロジェクト内でない部品属性を含む部品を置き換えるダイアログの ViewModel の定義をします。
    /// </summary>
    public class ReplaceLibraryDialogViewModel : ObservableObject
    {
        #region プロパティ名
        /// <summary>
        /// Each constant must match its property's name exactly, since it is the name passed to Set
        /// when the value changes.
        /// </summary>
        public const string IsSameGatesPropertyName = "IsSameGates";
        public const string IsEnabledSameGatesPropertyName = "IsEnabledSameGates";
        public const string IsSameLibrarysPropertyName = "IsSameLibrarys";
        public const string IsEnabledSameLibrarysPropertyName = "IsEnabledSameLibrarys";
        #endregion

        #region プロパティ
        /// <summary>
        /// ゲートが同じであるかです。
        /// </summary>
        public bool IsSameGates
        {
            get { return isSameGates; }
            set { Set(IsSameGatesPropertyName, ref isSameGates, value); }
        }
        private bool isSameGates = false;

        /// <summary>
        /// ゲートの比較有効偽は。
        /// </summary>
        public bool IsEnabledSameGates
        {
            get { return isEnabledSameGates; }
            set { Set(IsEnabledSameGatesPropertyName, ref isEnabledSameGates, value); }
        }
        private bool isEnabledSameGates = false;

        /// <summary>
        /// ライブラリが同じであるかです。
        /// </summary>
        public bool IsSameLibrarys
        {
            get { return isSameLibrarys; }
            set { Set(IsSameLibrarysPropertyName, ref isSameLibrarys, value); }
        }
        private bool isSameLibrarys = false;

        /// <summary>
        /// ライブラリの比較有効偽は。
        /// </summary>
        public bool IsEnabledSameLibrarys
        {
            get { return isEnabledSameLibrarys; }
            set { Set(IsEnabledSameLibrarysPropertyName, ref isEnabledSameLibrarys, value); }
        }
        private bool isEnabledSameLibrarys = false;

        /// <summary>
        /// OKコマンドです。
        /// </summary>
        public RelayCommand OkCommand
        {
            get
            {
                // The command is created on first access and then cached, so every later read
                // returns the same instance; it can always execute.
                return okCommand ?? (okCommand = new RelayCommand(
                    () =>
                    {
                        // Saving runs before the OK message is sent, so the choices are written
                        // before the window reacts; with a null messenger the choices are still
                        // saved but nothing is sent.
                        save_ui();
                        messenger?.Send(new MessageBase(this, Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow.OkMessageTarget));
                    },
                    () => true
                ));
            }
        }
        private RelayCommand okCommand;

        /// <summary>
        /// CancelCommand です。
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return cancelCommand ?? (cancelCommand = new RelayCommand(
                    () =>
                    {
                        messenger?.Send(new MessageBase(this, Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow.CancelMessageTarget));
                    },
                    () => true
                ));
            }
        }
        private RelayCommand cancelCommand;

        /// <summary>
        /// メッセンジャー
        /// </summary>
        private Messenger messenger;

        /// <summary>
        /// 文書
        /// </summary>
        private IDataCore core;
        #endregion

        #region コンストラクター
        /// <summary>
        /// Renrano.UI.Dialog.ReplaceLibraryDialogViewModel クラスのインスタンスを初期化します。
        /// </summary>
        public ReplaceLibraryDialogViewModel(IDataCore sch_core, IEnumerable<ProjectHasLibrary> selected_objects, Messenger messenger)
        {
            // Both fields are set before init, which reads core; load_ui runs last so stored check
            // states replace the false defaults.
            this.messenger = messenger;
            this.core = sch_core;
            init(selected_objects);
            load_ui();
        }
        #endregion

        #region プロセス

        private void init(IEnumerable<ProjectHasLibrary> selected_objects)
        {
            // Only project entries that are non-null and have a non-null Library are compared
            // against the selection.
            var libs = core.ParentProject.ProjectHasLibraries.Where(pl => pl != null && pl.Library != null);
            var same_libs = new Renrano.Data.QID.GroupingSameObject<ProjectHasLibrary>(selected_objects).GetSameObjects(libs);
            // The library option is enabled when the grouping returns at least one matching
            // project library.
            IsEnabledSameLibrarys = same_libs.Any();
            // A selected item counts only if its library has more than one gate, and a single such
            // item is enough to enable the gate option.
            var same_gate = selected_objects.Where(pl => pl.Library.GetLibraryHasGates().Count() > 1);    // 切り替わることが可能なゲートを含むライブラリのみ有効
            IsEnabledSameGates = same_gate.Any();

        }

        // -----------------------------------------------------------------
        private void load_ui()
        {
            // Settings are keyed by the full type name, so load_ui and save_ui share one entry;
            // with no entry the properties keep their false defaults.
            var setting = Cache.Load(GetType().FullName);
            if (setting == null)
                return;
            // If reading the first value fails, the second is skipped as well; the exception is
            // swallowed and the dialog still opens.
            try
            {
                IsSameGates = setting.GetMetaValue(nameof(IsSameGates)).OrDefault(false);
                IsSameLibrarys = setting.GetMetaValue(nameof(IsSameLibrarys)).OrDefault(false);
            }
            catch
            {
            }
        }

        // -----------------------------------------------------------------
        private void save_ui()
        {
            var setting = Cache.Load(GetType().FullName);
            if (setting == null)
                return;
            try
            {
                // The bools are stored as their text, "True" or "False", under the same names that
                // load_ui reads back.
                setting.SetMetaValue(nameof(IsSameGates), IsSameGates.ToString());
                setting.SetMetaValue(nameof(IsSameLibrarys), IsSameLibrarys.ToString());
                setting.Save();
            }
            catch
            {
            }
        }
        #endregion
    }
}
