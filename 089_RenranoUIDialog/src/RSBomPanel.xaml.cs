/*
 * Code-behind for a list panel of RS rows. It attaches single-column sorting to the item list, and
 * its export command writes the rows to an Excel workbook the user picks, then opens that file.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System.Security.Policy;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// RSBomPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class RSBomPanel : ContentControl, IDisposable
    {
        GridViewSortHelper _sortHandler;

        public RSBomPanel()
        {
            InitializeComponent();
            _sortHandler = new GridViewSortHelper(this.ctlItemList) {IsMultiKey = false};
            _sortHandler.AutoRegistHandler();
        }

        void IDisposable.Dispose()
        {
            // The field is cleared after release so the panel no longer holds the helper.
            _sortHandler.SafeDispose();
            _sortHandler = null;
        }

        private void CommandBinding_DoExport(object sender, ExecutedRoutedEventArgs e)
        {
            RSBomPanelViewModel vm = DataContext as RSBomPanelViewModel;
            if (vm == null) return;

            // Export goes on only when the view model reports it can order or the whole BOM is
            // selected; otherwise a warning is shown and nothing is written.
            if (!(vm.CanOrder() == true || vm.IsAllBom == true))
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.TheOrderOfTheHighlyEvaluatedBillOfBuildingMaterialsPleaseVerifyTheSiteDataOfCandidateComponentsOfMixedBomAndSet), MessageDialog_CaptionType.Warning, MessageBoxButton.OK);
                return;
            }

            try
            {
                using var fileDialog = FileDialog.CreateSaveExcelFileDialog();
                // The default name is the sanitized view name plus .xlsx; cancelling the dialog
                // ends the command quietly.
                fileDialog.FileName = Renrano.Utility.IO.Path.SanitizeFileName(vm.ViewName) + ".xlsx";
                if (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                ListViewContentToExcelFormat(fileDialog.FileName, vm);
            }
            catch (Exception ex)
            {
                // Any failure, including one while writing the file, is reported both through the
                // exception tool and by a warning that the workbook may be open elsewhere.
                ExceptionTool.Trap_ShowMessage(ex);
                MessageDialog.Show(LM.GetResource(LM.Message.UnableToOutputExcelCheckWhetherExcelFileIsInUse), MessageDialog_CaptionType.Warning);
                return;
            }
        }

        private void ListViewContentToExcelFormat(string filePath, RSBomPanelViewModel vm)
        {
            RSBomWriter rsBomWriter = new RSBomWriter();

            // Rows come from the control's Items in their current display order, and entries that
            // are not BomItem are ignored. Unless IsAllBom is set, only rows with Order checked
            // are written, each with its RSNumber, references, set quantity and part number.
            foreach (var item in ctlItemList.Items)
            {
                if (item is RSBomPanelViewModel.BomItem bomItem)
                {
                    if (!vm.IsAllBom && !bomItem.Order) continue;
                    
                    rsBomWriter.AddItem(bomItem.RSNumber, bomItem.References, bomItem.QTYSET, bomItem.ManufacturerPartNumber);
                }
            }

            rsBomWriter.Write(filePath);
            // The written file is then opened with its default program.
            Renrano.Utility.IO.Process.Start(filePath);
        }

        private void CommandBinding_DoOrder(object sender, ExecutedRoutedEventArgs e)
        {
        }
    }
}
