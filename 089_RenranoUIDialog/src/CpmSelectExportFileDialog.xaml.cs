/*
 * Window in which the user picks a file in a CPM export folder; the folder id passes through to
 * the view model. When the view model's ReloadCommand fires, the inner panel is reloaded.
 */
using Renrano.Data.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using System;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary> 
    /// ピン配置エクスポートファイル選択ダイアログ
    /// </summary>
    public partial class CpmSelectExportFileDialog : RenranoWindow, ICpmSelectExportFileDialog
    {
        #region Public

        public CpmSelectExportFileDialog( ICpmFileId export_folder_id )
        {
            DataContext = _viewmodel = new CpmSelectExportFileViewModel( export_folder_id );
            // The lambda reads ctlPanel only when the command runs, so subscribing before
            // InitializeComponent is fine.
            _viewmodel.ReloadCommand.Subscribe( () => this.ctlPanel.Reload() );

            InitializeComponent();
        }

        #endregion

        #region IDisposable

        void IDisposable.Dispose()
        {
            {
                // The data context is cleared before the view model is disposed, so bindings drop
                // it first.
                DataContext = null;

                _viewmodel.SafeDispose();
                _viewmodel = null;
            }

            this.DeepDispose();
        }

        #endregion

        #region private

        private CpmSelectExportFileViewModel _viewmodel;

        #endregion

        #region IDialog

        /// <summary>
        /// Passes the dialog interface's result straight through to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return DialogResult; }
            set { DialogResult = value; }
        }

        #endregion
    }
}
