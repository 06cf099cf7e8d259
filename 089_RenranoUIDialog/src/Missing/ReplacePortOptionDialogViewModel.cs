using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// View model of the port-replace option dialog (ReplacePortOptionDialog): the two options the replace-ports command
    /// reads after OK (keep the port's length, keep its I/O type), and the OK and Cancel commands, which send
    /// "OKCommand" and "CancelCommand" to the dialog's messenger (the targets the dialog switches on).
    /// </summary>
    public class ReplacePortOptionDialogViewModel : ObservableObject
    {
        private readonly Messenger _messenger;
        private bool _keepPortLength;
        private bool _keepIOType;
        private RelayCommand _okCommand;
        private RelayCommand _cancelCommand;

        public ReplacePortOptionDialogViewModel(bool keepPortLength, bool keepIOType, Messenger messenger)
        {
            _keepPortLength = keepPortLength;
            _keepIOType = keepIOType;
            _messenger = messenger;
        }

        public bool KeepPortLength
        {
            get { return _keepPortLength; }
            set { Set(ref _keepPortLength, value); }
        }

        public bool KeepIOType
        {
            get { return _keepIOType; }
            set { Set(ref _keepIOType, value); }
        }

        public RelayCommand OKCommand => _okCommand ?? (_okCommand = new RelayCommand(() => _messenger?.Send(new MessageBase(this, nameof(OKCommand)))));

        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(() => _messenger?.Send(new MessageBase(this, nameof(CancelCommand)))));
    }
}
