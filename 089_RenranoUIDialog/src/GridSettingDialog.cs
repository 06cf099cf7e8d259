/*
 * Edits grid ranges. The constructor loads a copy of the configured ranges into the view model,
 * and DoOk calls OnAdd(this), stores a copy of the edited ranges back into configuration, then
 * defers to the base OK handling.
 */
using System;
using Renrano.Interface.Manager;
using Renrano.Data;
using static System.LM;
using System.Collections.ObjectModel;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// <see cref="IGridSettingDialog"/>を実装します。
    /// </summary>
    public class GridSettingDialog : AbstracGridSnapSettingDialog, IGridSettingDialog {
        #region constructor

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public GridSettingDialog() {
            Title = GetResource(LM.String.GridSetting);
            // Copying into a new collection lets the dialog edit its own list without touching the
            // configured one until DoOk.
            _vm.Ranges = new ObservableCollection<Range>(AbstractConfig.GridRange.Ranges);
        }

        #endregion

        public override bool DoOk() {
            OnAdd(this);
            AbstractConfig.GridRange.Ranges = new ObservableCollection<Range>(_vm.Ranges);
            return base.DoOk();
        }

        bool? IDialog.DialogResult {
            get {
                return DialogResult;
            }

            set {
                DialogResult = value;
            }
        }
    }
}
