using System;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Board print setting of a batch export (in no file of the first commit; IFactory.CreateExportSettingPcbPrintDialog,
    /// opened by BatchExportSettingViewModel) over the first-commit PcbPrintPdfSettingViewModel, whose print settings the
    /// built PCBPrintPDFSettingControl shows; its OK writes them back into the export setting
    /// (SetExportPrinterSettingData), Cancel leaves it. The layers come from the export setting itself.
    /// </summary>
    public partial class ExportSettingPcbPrintDialog : CustomWindow_RenranoWindow, IExportSettingPcbPrintDialog
    {
        private PcbPrintPdfSettingViewModel _view_model;

        public ExportSettingPcbPrintDialog(ExportPcbPrintSetting setting, LayerStack layer_stack, string unit, IProjectManager project = null)
        {
            InitializeComponent();
            _view_model = new PcbPrintPdfSettingViewModel(unit, setting, project);
            _view_model.OKCommand.Subscribe(_ => _do_ok());
            _view_model.CancelCommand.Subscribe(_ => DoCancel());
            DataContext = _view_model;
            ctlSetting.DataContext = _view_model.PCBPrintPDFSettingControlViewModel.Value;
        }

        protected override bool IsSaveWindowPosition => false;

        /// <summary>OK goes through the view model's OK command.</summary>
        public override bool DoOk()
        {
            return false;
        }

        private void _do_ok()
        {
            _view_model.PCBPrintPDFSettingControlViewModel.Value.SetExportPrinterSettingData();
            DialogResult = true;
        }

        void IDisposable.Dispose()
        {
            DataContext = null;
            ctlSetting.Dispose();
            _view_model.SafeDispose();
            _view_model = null;
        }
    }
}
