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
    /// DXF/DWG export options (in no file of the first commit; IFactory.CreateExportDXFSchDialog, opened by 064's schematic DXF/DWG export (ExportDxfDwgGetOptionGetter))
    /// over the first-commit ExportSchDxfDwgViewModel, which loads the last choices (LoadUI); the command reads them back, also without
    /// showing the dialog. OK asks for the file (Export, which keeps the choices) and closes once one is chosen.
    /// </summary>
    public partial class ExportDXFSchDialog : CustomWindow_RenranoWindow, IExportDXFSchDialog
    {
        private readonly ExportSchDxfDwgViewModel _view_model;

        public ExportDXFSchDialog(IDataCore core)
        {
            InitializeComponent();
            _view_model = new ExportSchDxfDwgViewModel(core);
            _view_model.LoadUI();
            DataContext = _view_model;
        }

        public bool BlockMode => _view_model.BlockMode;
        public string ExportPath => _view_model.ExportPath;
        public ObservableCollection<NotifyPair<BigInteger, string, string, bool, uint>> Objectlist => _view_model.ObjectList;
        public ExportDXFDialog_DwgVersion SelectedDwgVersion => _view_model.SelectedDwgVersion;
        public ExportDXFDialog_MeasurementValue SelectedMeasurementValue => _view_model.SelectedMeasurementValue;
        public ExportDXFDialog_SaveType SelectedSaveType => _view_model.SelectedSaveType;
        public bool RouteCapMode => _view_model.RouteCapMode;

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
