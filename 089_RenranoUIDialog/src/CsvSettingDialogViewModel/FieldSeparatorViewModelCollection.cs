/*
 * Typed, bindable list of field-separator options that the CSV dialog view model fills.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.CsvSettingDialogViewModel
{
    public class FieldSeparatorViewModelCollection : ViewModelCollectionBase<FieldSeparatorViewModel>
    {
    }
}
