using System;
using System.Windows;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.ImportDialog;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Netlist import dialog (in no file of the first commit; IFactory.CreateImportNetlistDialog, opened by 062's
    /// ImportNetlistOperation) over ImportNetlistViewModel, which loads the last choices; OK stores them (SaveUI) and the
    /// command reads them through this dialog.
    /// </summary>
    public partial class ImportNetlistDialog : CustomWindow_RenranoWindow, IImportNetlistDialog, IDisposable
    {
        private readonly ImportNetlistViewModel _view_model;

        public ImportNetlistDialog(string path)
        {
            InitializeComponent();
            _view_model = new ImportNetlistViewModel { FilePath = path };
            DataContext = _view_model;
        }

        public string CompPathLocal => _view_model.CompPathLocal;
        public string CompPathLocalID => _view_model.CompPathLocalID;
        public string CompPathMaster => _view_model.CompPathMaster;
        public string CompPathMasterID => _view_model.CompPathMasterID;
        public string FilePath => _view_model.FilePath;
        public bool IsAllCompTarget => _view_model.IsAllCompTarget;
        public bool IsCompAutomaticPlacement => _view_model.IsCompAutomaticPlacement;
        public bool IsDeleteUnnecessaryRoute => _view_model.IsDeleteUnnecessaryRoute;
        public bool IsDeleteUnuseComp => _view_model.IsDeleteUnuseComp;
        public bool IsKeepShapeAndAttributeText => _view_model.IsKeepShapeAndAttributeText;
        public bool IsLocalDBTarget => _view_model.IsLocalDBTarget;
        public bool IsMasterDBTarget => _view_model.IsMasterDBTarget;
        public bool IsPlaceComp => _view_model.IsPlaceComp;
        public bool IsSelectedApprovedLatest => _view_model.IsApprovedLatest;
        public bool IsSetValue => _view_model.IsSetValue;
        public bool IsUseLibraryCaches => _view_model.IsUseLibraryCaches;

        public override bool DoOk()
        {
            _view_model.SaveUI();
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
