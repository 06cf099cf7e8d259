/*
 * Hosts the schematic Excel BOM export setting dialog around a SchExcelBomExportViewModel, whose
 * inner control supplies the OK and Cancel commands. OK commits the edits into the caller's
 * setting before closing with a true result. Cancel closes without committing.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Windows;


namespace Renrano.UI.Dialog
{
    public partial class ExportSettingSchExcelFormatBomDialog : RenranoWindow, IExportSettingSchExcelFormatBomDialog
    {

        #region constructor

        public ExportSettingSchExcelFormatBomDialog(ExportSchematicsExcelBomSetting setting, IEnumerable<string> used_attributes, IEnumerable<IAssignSheet> pcbs, IAssignSheetNameProvider assign_sheet_name_provider) : base()
        {
            InitializeComponent();

            _cd = new SchExcelBomExportViewModel(setting, used_attributes, pcbs, assign_sheet_name_provider);
            // Needs the inner view model right after construction, which the view model's
            // constructor guarantees by assigning it.
            _cd.CtrlExportExcelViewModel.Value.OKCommand.Subscribe(_ => _do_ok());
            _cd.CtrlExportExcelViewModel.Value.CancelCommand.Subscribe(_ => _do_cancel());
            DataContext = _cd;
        }

        #endregion
        #region Dispose

        void IDisposable.Dispose()
        {
            //以降の解放処理の前に必ず_cdを設定しなければならない
            DataContext = null;
            _cd.SafeDispose();
            _cd = null;
            this.DeepDispose();
        }

        #endregion

        #region Cloneable

        public override bool DoOk()
        {
            return false;
        }

        #endregion

        #region method
        
        /// <summary>
        /// OKが押された時
        /// </summary>
        private void _do_ok()
        {
            // The commit comes first, so the caller's setting is already updated when the dialog
            // returns true.
            _cd.UpdateSource();
            DialogResult = true;
        }
        #endregion

        /// <summary>
        /// Cancelが押された時
        /// </summary>
        private void _do_cancel()
        {
            // Closes without setting DialogResult or calling UpdateSource, so the caller's setting
            // keeps its old values.
            Close();
        }

        #region field

        private SchExcelBomExportViewModel _cd;

        #endregion

        #region property

        protected override bool IsSaveWindowPosition => false;

        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
        #endregion
    }
}
