/*
 * Modal settings window whose view model comes from LoadView and serves as its DataContext. OK and
 * Cancel are routed commands handled here. OK closes with a true DialogResult and then asks the
 * view model to save its UI state, while Cancel closes with false. DoOk and DoCancel let outside
 * code trigger the same commands.
 */
using Renrano.UI.Dialog.PartsObjects;
using static Renrano.UI.Dialog.PartsObjects.Commands;
using Renrano.Utility.Extension;
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    public partial class ExtractFromLibraryCacheSetting: Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow,IDisposable
    {
        
        private ExtractFromLibraryCacheSettingViewModel viewModel;
        public ExtractFromLibraryCacheSettingViewModel ViewModel {  get { return this.viewModel; } }
        public ExtractFromLibraryCacheSetting()
        {
            //RelayCommmand?初期化はViewModel.LoadView()に記述
            this.viewModel = ExtractFromLibraryCacheSettingViewModel.LoadView();

            this.InitializeComponent();

            this.DataContext = this.viewModel;

        
        }
        void IDisposable.Dispose()
        {
            this.DataContext = null;
            this.DeepDispose();
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }



        //---OKボタン有効/無効---
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // With no view model, CanExecute keeps its default of false and OK stays disabled.
            if (this.viewModel == null)
                return;
            
            e.CanExecute = true;
        }

        //---OKボタン押下時---
        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            //Dialog
            this.DialogResult = true;
            // This runs after DialogResult is set. On a window not shown with ShowDialog, setting
            // DialogResult throws, and the save is not reached.
            this.viewModel.SaveUI();
        }


        //---Cancelボタン有効/無効---
        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        //---Cancelボタン押下時---
        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            //Dialog
            this.DialogResult = false;
        }

        /* 抽出元抽出先の選択肢を確定した際にOKと同様の処理を外部から呼び出す*/
        public override bool DoOk()
        {
            // Raises OK with this window as target so the bindings above handle it. The return
            // value is false whatever the command did.
            PartsObjects.Commands.OK.Execute(null, this);    
            return (false);
        }
        /* 抽出元抽出先の選択肢を確定した際にキャンセルと同様の処理を外部から呼び出す*/
        public override bool DoCancel()
        {
            PartsObjects.Commands.Cancel.Execute(null, this);
            return (false);
        }
    }
}
