using Renrano.Data;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The model of NoteDialog: the note being edited (a new one or the placed one), which the dialog's controls and preview
    /// edit directly; SaveUI has nothing left to copy back (as in the first commit's PCBMountPointDialogViewModel).
    /// </summary>
    public class NoteDialogViewModel : ObservableObject
    {
        private Note _notedata;
        public Note NoteData
        {
            get => _notedata;
            set => Set(ref _notedata, value);
        }

        public void SaveUI()
        {
        }
    }
}
