using Renrano.Data;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The model of TextDialog: the text being edited (a new one or the placed one), which the dialog's controls and preview
    /// edit directly; SaveUI has nothing left to copy back (as in the first commit's PCBMountPointDialogViewModel).
    /// </summary>
    public class TextDialogViewModel : ObservableObject
    {
        private Text _textdata;
        public Text TextData
        {
            get => _textdata;
            set => Set(ref _textdata, value);
        }

        public void SaveUI()
        {
        }
    }
}
