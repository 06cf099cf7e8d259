using System;
using System.Collections.ObjectModel;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The model of SelectSpatialDialog (the choice of the space to open a file from, when the file is in several):
    /// the message above the list, the space names and the chosen one. OK sends Renrano_.ClosingOk on the dialog's
    /// messenger, on which the dialog closes with the result true.
    /// </summary>
    public class SelectSpatialDialogViewModel : ObservableObject
    {
        private readonly Messenger _messenger;

        public SelectSpatialDialogViewModel(Messenger messenger)
        {
            _messenger = messenger;
        }

        private string _topMessage;
        public string TopMessage
        {
            get => _topMessage;
            set => Set(ref _topMessage, value);
        }

        private ObservableCollection<string> _selectItems = new ObservableCollection<string>();
        public ObservableCollection<string> SelectItems
        {
            get => _selectItems;
            set => Set(ref _selectItems, value);
        }

        private string _selectedItem;
        public string SelectedItem
        {
            get => _selectedItem;
            set => Set(ref _selectedItem, value);
        }

        private RelayCommand _okCommand;
        public RelayCommand OkCommand => _okCommand ?? (_okCommand = new RelayCommand(
            () => _messenger.Send(new MessageBase(this, Renrano_.ClosingOk)),
            () => SelectedItem != null));
    }
}
