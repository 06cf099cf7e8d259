/*
 * Typed, bindable list of record-separator options that the CSV dialog view model fills.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.CsvSettingDialogViewModel
{
    public class LineFieldSeparatorViewModelCollection : ViewModelCollectionBase<LineFieldSeparatorViewModel>
    {
    }
}
