/*
 * Shows the sheets of a SheetCollection in a window and returns the one picked. OK or a
 * double-click sets DialogResult to true, which closes a modal window with a positive result,
 * while Cancel just closes it. SelectSheet then yields the chosen entry's sheet, or null when
 * nothing is selected.
 */
using System;
using System.Windows;
using IDisposable = System.IDisposable;

using Renrano.Data.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// シートを選択するダイアログです。
    /// </summary>
    public partial class SelectSheetDialog : RenranoWindow, IDisposable, ISelectSheetDialog, IDialog, IFactoryProduct
    { 
        private readonly SelectSheetViewModel vm;
            
        public IAssignSheet SelectSheet => vm.SelectSheet.Value?.Row;

        protected override bool IsSaveWindowPosition => false;

        protected override bool IsSaveWindowSize => false;
            
        /// <summary>
        /// シートを選択するダイアログを生成
        /// </summary>
        public SelectSheetDialog(SheetCollection sheet_collection)
        {
            // DataContext is set before InitializeComponent so the bindings find the view model as
            // the XAML loads.
            this.DataContext = vm = new SelectSheetViewModel(sheet_collection);
            vm.OkCommand.Subscribe(_ => DialogResult = true);
            vm.DoubleClickCommand.Subscribe(_ => DialogResult = true);
            vm.CancelCommand.Subscribe(_ => Close());
            InitializeComponent();
        }
        
        public void Dispose()
        {
            vm.SafeDispose();
            DataContext = null;
        }

        bool? IDialog.DialogResult
        {
            get { return DialogResult; }
            set { DialogResult = value; }
        }
    }
}
