/*
 * Shows a window for setting up an Excel diff export. The constructor builds the view model from
 * the given setting and revision history and subscribes to the inner control's OK and Cancel
 * commands. On OK, the control's values are first written back into the setting object, and then
 * DialogResult is set to true. Cancel only closes the window.
 */
using System;

namespace Renrano.UI.Dialog
{
    public partial class ExportExcelFormatDiffDialog
        : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow,
            System.IDisposable,
            Renrano.Interface.UI.Dialog.IExportExcelFormatDiffDialog
    {
        private ExportExcelFormatDiffViewModel _view_model;

        public ExportExcelFormatDiffDialog(
            Renrano.Data.ExcelDiffSetting setting,
            Renrano.Data.RevisionHistorySettingModel revision_history
        )
        {
            InitializeComponent();

            _view_model = new ExportExcelFormatDiffViewModel(
                setting: setting,
                revision_history: revision_history
            );

            _view_model.CtrlExportExcelViewModel.Value.OKCommand.Subscribe(_ => _do_ok());
            _view_model.CtrlExportExcelViewModel.Value.CancelCommand.Subscribe(_ => _do_cancel());

            DataContext = _view_model;
        }

        public override bool DoOk()
        {
            return false;
        }

        void System.IDisposable.Dispose()
        {
            // DataContext is cleared before DeepDispose so that bindings let go of the view model
            // while the visual tree is torn down.
            DataContext = null;
            Renrano.Utility.Extension.Visual_.DeepDispose(this);
        }

        private void _do_ok()
        {
            // This must run before DialogResult is set, because setting DialogResult on a modal
            // window closes it.
            _view_model.UpdateSource();
            DialogResult = true;
        }

        private void _do_cancel()
        {
            Close();
        }

        /// <summary>
        /// Explicit interface member that reads and writes the window's own DialogResult.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult
        {
            get { return DialogResult; }
            set { DialogResult = value; }
        }
    }
}
