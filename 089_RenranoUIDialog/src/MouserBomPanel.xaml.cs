/*
 * Lists BOM items from a MouserBomPanelViewModel DataContext with single-column sorting, and
 * exports either the checked items or all of them to a spreadsheet file. The export command checks
 * there is something to write, asks for a path with a save dialog, writes the file through
 * MouserBomWriter and then opens it. The sort helper is created with the panel and disposed with
 * it.
 */
using System;
using System.Windows.Input;
using System.Windows.Controls;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog.Type;
namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for MouserBomPanel.xaml
    /// </summary>
    public partial class MouserBomPanel : ContentControl, IDisposable
    {
        Renrano.Utility.Wpf.GridViewSortHelper _sort_helper;

        public MouserBomPanel()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because ctlItemList exists only after that;
            // IsMultiKey false sorts by one column at a time.
            _sort_helper = new Renrano.Utility.Wpf.GridViewSortHelper(this.ctlItemList) { IsMultiKey = false };
            _sort_helper.AutoRegistHandler();
        }

        void IDisposable.Dispose()
        {
            _sort_helper.SafeDispose(true);
            _sort_helper = null;
        }

        #region CommandBindings
        private void CommandBinding_DoExport(object sender, ExecutedRoutedEventArgs e)
        {
            var vm = this.DataContext as MouserBomPanelViewModel;
            if (vm == null) { return; }
            // Stops only when nothing can be ordered and all-BOM mode is off; with IsAllBom true,
            // export goes ahead even if CanOrder returns false.
            if (vm.CanOrder() == false
                && vm.IsAllBom == false)
            {
                MessageDialog.Show(Renrano_.Message(LM.Message._Bom__CheckedNoBom), MessageDialog_CaptionType.Information, System.Windows.MessageBoxButton.OK);
                return;
            }
            try
            {
                using (var dlg = Renrano.Utility.Dialog.FileDialog.CreateSaveExcelFileDialog())
                {
                    // The suggested name is the sanitized view name followed by a suffix from the
                    // string table.
                    dlg.FileName = Renrano.Utility.IO.Path.SanitizeFileName(vm.ViewName) + StringTable.GetString(35740);
                    var result = dlg.ShowDialog();
                    // Cancelling the dialog returns without writing anything.
                    if (result != System.Windows.Forms.DialogResult.OK) { return; }
                    ListViewContentToExcelFormat(dlg.FileName, vm);
                }
            }
            catch (Exception err)
            {
                // Errors from the dialog, from writing or from opening the file all end here; the
                // error is reported and a save-failure message follows.
                Renrano.Utility.ExceptionTool.Trap_ShowMessage(err);
                MessageDialog.Show(LM.GetResource(LM.Message.common_ErrorFileSaved), MessageDialog_CaptionType.Information);
            }
        }

        private void CommandBinding_DoOrder(object sender, ExecutedRoutedEventArgs e)
        {
        }
        #endregion

        private void ListViewContentToExcelFormat(string filePath, MouserBomPanelViewModel vm)
        {
            Renrano.Utility.IO.MouserBomWriter writer = new Renrano.Utility.IO.MouserBomWriter();
            // Rows come from the list control's Items, not from the view model; an item that is
            // not a BomItem makes the cast throw.
            foreach (MouserBomPanelViewModel.BomItem c in this.ctlItemList.Items)
            {
                // In all-BOM mode every row is written; otherwise only rows whose Order flag is
                // set.
                if (vm.IsAllBom || c.Order)
                {
                    writer.AddItem(c.MouserNumber, c.ManufacturerPartNumber, c.ManufacturerName, c.References, c.QTYSET);
                }
            }
            writer.Write(filePath);
            // Opens the written file right after saving.
            Renrano.Utility.IO.Process.Start(filePath, null);
        }
    }
}
