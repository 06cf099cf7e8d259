using System;
using System.Windows;
using Renrano.Interface.UI.Dialog;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Source choice for reloading footprints (in no file of the first commit; IFactory.CreateSelectIODialog, opened by
    /// 062's ReloadFootPrintsCommand in project library mode): the library database or the project's library cache.
    /// </summary>
    public partial class SelectIODialog : CustomWindow_RenranoWindow, ISelectIODialog, IDisposable
    {
        public SelectIODialog()
        {
            InitializeComponent();
        }

        public bool SourceIsDatabase => ctlDatabase.IsChecked == true;

        public bool SourceIsLibraryCache => ctlLibraryCache.IsChecked == true;

        protected override bool IsSaveWindowSize => false;

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();

        void IDisposable.Dispose()
        {
        }
    }
}
