using System;
using System.Windows;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Extraction setting of objects to a library (in no file of the first commit; IFactory.
    /// CreateExtractObjectsSettingDialog, opened by 062/063/064's extract commands, which call ViewModel.Setup before
    /// showing it and read ViewModel.GetOutputType after OK) over the first-commit ExtractObjectsSettingViewModel; OK
    /// keeps the choices (SaveUI).
    /// </summary>
    public partial class ExtractObjectsSettingDialog : CustomWindow_RenranoWindow, IExtractObjectsSettingDialog
    {
        private readonly ExtractObjectsSettingViewModel _view_model;

        public ExtractObjectsSettingDialog()
        {
            InitializeComponent();
            _view_model = ExtractObjectsSettingViewModel.LoadView();
            DataContext = _view_model;
        }

        public IExtractObjectsSettingViewModel ViewModel => _view_model;

        /// <summary>The two output texts the view model's GetOutputType tells apart.</summary>
        public string[] Outputs { get; } = { "ファイル出力", "キャッシュ保存" };

        protected override bool IsSaveWindowSize => false;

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
            ((IDisposable)_view_model).Dispose();
        }
    }
}
