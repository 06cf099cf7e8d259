/*
 * View model for a dialog that shows a message next to editable input text and reports the user's
 * choice through a messenger instead of a return value. OK and Cancel each send a MessageBase with
 * this instance as sender and the matching MessageNames value, so a listener can read InputText
 * from the sender. OK can run only while InputText has content.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public class Ccm2DuplicateViewModel : ObservableObject
    {
        #region Messenger

        /// <summary>
        /// Assigned only in the constructor; both commands send through it, so the dialog's result
        /// reaches whoever listens on this messenger.
        /// </summary>
        private Messenger _messenger;

        #endregion

        #region Properties

        private string _message = string.Empty;
        public string Message
        {
            get => _message;
            set
            {
                Set(nameof(Message), ref _message, value);
            }
        }
        public const string MessagePropertyName = nameof(Message);

        private string _inputText = string.Empty;
        public string InputText
        {
            get => _inputText;
            set
            {
                Set(nameof(InputText), ref _inputText, value);
            }
        }
        public const string InputTextPropertyName = nameof(InputText);

        private bool _isEdit = true;
        public bool IsEdit
        {
            get => _isEdit;
            set
            {
                Set(nameof(IsEdit), ref _isEdit, value);
            }
        }
        public const string IsEditPropertyName = nameof(IsEdit);

        private RelayCommand _okCommand;

        /// <summary>
        /// Built on first access and cached, so every binding shares one instance. The second
        /// lambda gates OK: InputText of null or "" disables it, "a" enables it.
        /// </summary>
        public RelayCommand OkCommand =>
            _okCommand ??
            (_okCommand = new RelayCommand(
                () =>
                {
                    _messenger.Send<MessageBase>(new MessageBase(this, MessageNames.OK));
                },
                () =>
                {
                    return !string.IsNullOrEmpty(InputText);
                }));

        private RelayCommand _cancelCommand;

        /// <summary>
        /// Cancel has no condition and can always run.
        /// </summary>
        public RelayCommand CancelCommand =>
            _cancelCommand ??
            (_cancelCommand = new RelayCommand(
                () =>
                {
                    _messenger.Send<MessageBase>(new MessageBase(this, MessageNames.Cancel));
                },
                () =>
                {
                    return true;
                }));

        #endregion

        /// <summary>
        /// A null inputtext is accepted and just leaves OK disabled until text is entered.
        /// </summary>
        public Ccm2DuplicateViewModel(Messenger messenger, string message, string inputtext)
        {
            _messenger = messenger;

            Message = message;
            InputText = inputtext;
        }
    }
}
