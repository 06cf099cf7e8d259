/*
 * Code-behind for a BOM list panel whose list view gets single-key column sorting from a
 * GridViewSortHelper, created in the constructor and released in Dispose. The export command
 * checks the panel's view model and then either shows an information message or starts the web
 * order page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ChipOneBomPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class ChipOneBomPanel : ContentControl, global::System.IDisposable
    {
        GridViewSortHelper _sortHelper;

        void global::System.IDisposable.Dispose()
        {
            _sortHelper.SafeDispose(true);
            _sortHelper = null;
        }

        public ChipOneBomPanel()
        {
            InitializeComponent();
            _sortHelper = new GridViewSortHelper(this.ctlItemList) { IsMultiKey = false };
            _sortHelper.AutoRegistHandler();
        }

        private void CommandBinding_DoExport(object sender, ExecutedRoutedEventArgs e)
        {
            var vm = this.DataContext as ChipOneBomPanelViewModel;
            if (vm == null) return;
            // Goes on when CanOrder is true or the view is in whole-BOM mode; otherwise it shows
            // the _Bom__CheckedNoBom message and stops.
            if (!(vm.CanOrder() || vm.IsAllBom))
            {
                MessageDialog.Show(LM.GetResource(LM.Message._Bom__CheckedNoBom), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
                return;
            }
            vm.WebStartOrderPage();
        }

        private void CommandBinding_DoOrder(object sender, ExecutedRoutedEventArgs e)
        {

        }
    }
}
