/*
 * Typed, bindable list of encoding choices that the CSV dialog view model fills.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.CsvSettingDialogViewModel
{
    public class EncodeViewModelCollection : ViewModelCollectionBase<EncodeViewModel>
    {
    }
}
