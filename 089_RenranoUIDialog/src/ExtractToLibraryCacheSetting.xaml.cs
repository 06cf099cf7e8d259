/*
 * Modal settings window bound to a view model from LoadView. OK is enabled only when at least one
 * extraction option is both checked and enabled, for the source chosen by ExtractStyle. Executing
 * OK closes the window with a true DialogResult and then saves the view model's UI state. Cancel
 * closes with false, and DoOk and DoCancel raise the same commands from outside.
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
    public partial class ExtractToLibraryCacheSetting: Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow,IDisposable
    {
        
        private ExtractToLibraryCacheSettingViewModel viewModel = null;
        public ExtractToLibraryCacheSettingViewModel ViewModel { get { return this.viewModel; } }
        
        public ExtractToLibraryCacheSetting()
        {
            //RelayCommmand?初期化はViewModel.LoadView()に記述
            this.viewModel = ExtractToLibraryCacheSettingViewModel.LoadView();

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
            if (this.viewModel == null)
                return;
            // When ExtractStyle is exactly "sheet2component", the sheet flags decide; any other
            // value, including null, uses the Qdb flags. Each pair must be both checked and
            // enabled, and a form like a ? b : false equals a && b. Example: with
            // "sheet2component", ComponentFromSheet false, SymbolFromSheet true and
            // IsEnabledSymbolFromSheet true, the second term is true, so OK is enabled.
            bool ok_active = 
                ( this.viewModel.ExtractStyle == "sheet2component"          //部品
                ?
                (                                                           
                    (                                                       // -シート部品
                     this.viewModel.ComponentFromSheet && this.viewModel.IsEnabledComponentFromSheet
                     )
                    ||                                                      //-シートシンボル
                    (this.viewModel.SymbolFromSheet && this.viewModel.IsEnabledSymbolFromSheet)
                    ||
                    (
                     this.viewModel.FootPrintFromSheet ? this.viewModel.IsEnabledFootPrintFromSheet : false 
                    )
                )
                :                                                           //シンボル
                (
                    ( // qdb部品
                      (this.viewModel.ComponentFromQdb ? this.viewModel.IsEnabledComponentFromQdb : false)
                      ||
                      this.viewModel.SymbolFromQdb && this.viewModel.IsEnabledSymbolFromQdb
                      ||
                      this.viewModel.FootPrintFromQdb && this.viewModel.IsEnabledFootPrintFromQdb
                     )
                ));
            // When the condition is false, CanExecute is left at its default of false, keeping OK
            // disabled.
            if (ok_active)
                e.CanExecute = true;
        }

        //---OKボタン押下時---
        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            //Dialog
            this.DialogResult = true;
            // Saving follows DialogResult. If the window was not opened with ShowDialog, setting
            // DialogResult throws and SaveUI never runs.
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
            // Raises the OK command with this window as target, so the checks in
            // CommandBinding_CanOK still apply. The method itself always returns false.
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
