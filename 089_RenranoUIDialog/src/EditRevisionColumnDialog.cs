/*
 * Hosts a column editor dialog whose data context is a ColumnEditViewModel built from an optional
 * existing column, so a null column opens it empty. The view model's OK command calls base.DoOk
 * directly, bypassing this class's public DoOk override, which returns false without doing
 * anything. Cancel goes to DoCancel, and after the dialog closes the caller reads the edited
 * column through GetColumn.
 */
using System;
using System.Windows;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Schema = Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory.Column;

namespace Renrano.UI.Dialog {
    /// <summary>
    /// EditRevisionColumnDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class EditRevisionColumnDialog : RenranoWindow, IDisposable, IEditRevisionColumnDialog {
        //MemberObject
        private ColumnEditViewModel _vm;

        #region Constructor

        public EditRevisionColumnDialog(Schema column = null) {
            InitializeComponent();

            _vm = new ColumnEditViewModel(column);
            // The lambda must call base.DoOk, because calling DoOk here would hit the override
            // below and only return false.
            _vm.OKCommand.Subscribe(_ => base.DoOk());
            _vm.CancelCommand.Subscribe(_ => DoCancel());

            DataContext = _vm;
        }

        #endregion

        #region Event Functions
        public override bool DoOk() => false;

        #endregion

        #region Utilities Functions

        public Schema GetColumn() => _vm.GetColumn();

        #endregion

        #region IDisposable members

        /// <summary>
        /// Clears the view model and data context; GetColumn cannot be called after this, since _vm
        /// is null.
        /// </summary>
        void IDisposable.Dispose() {
            _vm = null;

            DataContext = null;
        }
        #endregion

        #region IDialog Members
        /// <summary>
        /// Explicit implementation that forwards IDialog.DialogResult to the window's own
        /// DialogResult.
        /// </summary>
        bool? IDialog.DialogResult { get { return DialogResult; } set { DialogResult = value; } }
        #endregion
    }
}
