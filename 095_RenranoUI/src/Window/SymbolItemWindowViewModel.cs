/*
 * Limits the schematic item window's view model to pins in symbol documents. GetTypes offers only
 * PinItem, both checkbox visibility hooks collapse their checkboxes whatever the current type, and
 * the reported document type is Symbol. Listing, selection and panning are inherited unchanged.
 */
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using System.Collections.ObjectModel;
using System.Windows;

namespace Renrano.UI.Window
{
    /// <summary>
    /// [ItemWindow用] シンボル・デバイスブロック内で参照できるように追加される機能を格納するクラス
    /// </summary>
    public class SymbolItemWindowViewModel : SCHItemWindowViewModel
    {
        public SymbolItemWindowViewModel(IRenranoWindow parentWindow, ListViewEx ctlList, Messenger messenger) : base(parentWindow, ctlList, messenger)
        {
        }

        protected override ObservableCollection<ItemWindowType> GetTypes()
        {
            return new ObservableCollection<ItemWindowType> {
                ItemWindowType.PinItem
            };
        }

        /// <summary>
        /// Replaces the base rule that shows this checkbox for PinItem, which here is the only type
        /// offered.
        /// </summary>
        protected override void UpdateVisibleCheckBox()
        {
            VisibleCheckBox = Visibility.Collapsed;
        }

        protected override void UpdateVisibleCurrentSheetOnlyCheckBox()
        {
            VisibleCurrentSheetOnlyCheckBox = Visibility.Collapsed;
        }

        protected override EditType.BitType MyDocumentType()
        {
            return EditType.BitType.Symbol;
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
