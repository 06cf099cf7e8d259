/*
 * Code-behind for a BOM list panel with sortable columns, a CSV export command and an order
 * command. Export writes the list view's rows through DigiKeyBomWriter to a file chosen in a save
 * dialog, then passes that file to Process.Start. Order calls WebStartOrderPage. Both commands do
 * nothing when the DataContext is not a DigiKeyBomPanelViewModel, and both show the
 * _Bom__CheckedNoBom message when nothing qualifies.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;
using Renrano.Utility.Dialog;
using Renrano.Utility.IO;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// DigiKeyBomPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class DigiKeyBomPanel : ContentControl, global::System.IDisposable
    {
        GridViewSortHelper _sortHelper;

        void global::System.IDisposable.Dispose()
        {
            _sortHelper.SafeDispose(true);
            _sortHelper = null;
        }

        public DigiKeyBomPanel()
        {
            InitializeComponent();
            _sortHelper = new GridViewSortHelper(this.ctlItemList) { IsMultiKey = false };
            _sortHelper.AutoRegistHandler();
        }

        private void CommandBinding_DoExport(object sender, ExecutedRoutedEventArgs e)
        {
            var vm = this.DataContext as DigiKeyBomPanelViewModel;
            if (vm == null) return;
            // Export also accepts whole-BOM mode when CanOrder is false, unlike the order command
            // below, which needs CanOrder.
            if (!(vm.CanOrder() || vm.IsAllBom))
            {
                MessageDialog.Show(Renrano_.Message(LM.Message._Bom__CheckedNoBom), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
                return;
            }

            try
            {
                // ファイル出力ダイヤログ
                using (var dialog = FileDialog.CreateSaveCsvFileDialog())
                {
                    dialog.OverwritePrompt = true;
                    // The default name is the sanitized view name plus .csv; for example, a view
                    // named X gives X.csv.
                    dialog.FileName = Path.SanitizeFileName(vm.ViewName) + ".csv";
                    // Cancelling returns without writing, and the using block still disposes the
                    // dialog.
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                    ListViewContentToCsvFormat(dialog.FileName, vm);
                }
            }
            catch (Exception exp)
            {
                // 出力失敗
                ExceptionTool.Trap_ShowMessage(exp);
                // Any exception from the dialog or the CSV write is reported twice: first by the
                // trap helper, then by a file-save error message.
                MessageDialog.Show(LM.GetResource(LM.Message.common_ErrorFileSaved), MessageDialog_CaptionType.Information);
            }
        }

        private void CommandBinding_DoOrder(object sender, ExecutedRoutedEventArgs e)
        {
            var vm = this.DataContext as DigiKeyBomPanelViewModel;
            if (vm == null) return;
            if (!vm.CanOrder())
            {
                MessageDialog.Show(Renrano_.Message(LM.Message._Bom__CheckedNoBom), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
                return;
            }

            vm.WebStartOrderPage();
        }

        private void ListViewContentToCsvFormat(string filePath, DigiKeyBomPanelViewModel vm)
        {
            var csv = new DigiKeyBomWriter();

            // Rows are read from ctlItemList.Items, so the file follows the list view's current
            // order.
            foreach (DigiKeyBomPanelViewModel.BomItem item in ctlItemList.Items)
            {
                // In whole-BOM mode every row is written; otherwise only rows whose Order flag is
                // set are written. A null manufacturer name is written as an empty string.
                if (vm.IsAllBom || item.Order)
                    csv.AddItem(item.DigiKeyNumber,
                                item.QTYSET,
                                item.ManufacturerPartNumber,
                                item.ManufacturerName?.ToString() ?? "");
            }

            csv.Write(filePath);

            Process.Start(filePath, null);
        }
    }
}
