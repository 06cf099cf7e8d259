using System;
using System.Collections.ObjectModel;
using System.Windows;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// DXF/DWG export options (in no file of the first commit; IFactory.CreateExportDXFPCBDialog, opened by 062's board DXF/DWG export (ExportDxfDwgOptionGetter))
    /// over the first-commit PcbDxfDwgExportViewModel, which loads the last choices (LoadUI); the command reads them back, also without
    /// showing the dialog. OK asks for the file (Export, which keeps the choices) and closes once one is chosen.
    /// </summary>
    public partial class ExportDXFPCBDialog : CustomWindow_RenranoWindow, IExportDXFPCBDialog
    {
        private readonly PcbDxfDwgExportViewModel _view_model;

        public ExportDXFPCBDialog(IPCBDataCore core)
        {
            InitializeComponent();
            _view_model = new PcbDxfDwgExportViewModel(core);
            _view_model.LoadUI();
            ctlRouteType.ItemsSource = System.Enum.GetValues(typeof(ExportDXFDialog_RouteType));
            DataContext = _view_model;
        }

        public bool BlockMode => _view_model.BlockMode;
        public string ExportPath => _view_model.ExportPath;
        public ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> Objectlist => _view_model.ObjectList;
        public ExportDXFDialog_DwgVersion SelectedDwgVersion => _view_model.SelectedDwgVersion;
        public ExportDXFDialog_MeasurementValue SelectedMeasurementValue => _view_model.SelectedMeasurementValue;
        public ExportDXFDialog_SaveType SelectedSaveType => _view_model.SelectedSaveType;
        public bool RouteCapMode => _view_model.RouteCapMode;
        public ObservableCollection<NotifyPair<int, string, string, bool, uint>> Layerlist => _view_model.LayerList;
        public bool OnePathMode => _view_model.OnePathMode;
        public bool TeaDropMode => _view_model.TeaDropMode;
        public bool TextLineMode => _view_model.TextLineMode;
        public ExportDXFDialog_RouteType SelectedRouteType => _view_model.SelectedRouteType;

        protected override bool IsSaveWindowSize => false;

        public override bool DoOk()
        {
            if (!_view_model.Export())
            {
                return false;
            }
            return base.DoOk();
        }

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();

        void IDisposable.Dispose()
        {
            DataContext = null;
        }
    }
}
