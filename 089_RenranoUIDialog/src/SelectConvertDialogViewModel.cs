/*
 * View model holding the dialog's two choices: IsNew starts true and IsDatabase starts false. The
 * window exposes both to its caller. Its OK command sends a CloseDialog message, with itself as
 * sender, on the messenger passed in by the window.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SelectConvertDialogViewModel
    /// </summary>
    public class SelectConvertDialogViewModel : ObservableObject
    {
        private Messenger _messenger;

        #region IsNew
        public const string IsNewPropertyName = nameof(IsNew);

        private bool _isNew = true;
        public bool IsNew
        {
            get { return _isNew; }
            set { Set(IsNewPropertyName, ref _isNew, value); }
        }
        #endregion

        #region IsDatabase
        public const string IsDatabasePropertyName = nameof(IsDatabase);

        private bool _isDatabase = false;
        public bool IsDatabase
        {
            get { return _isDatabase; }
            set { Set(IsDatabasePropertyName, ref _isDatabase, value); }
        }
        #endregion


        /// <summary>
        /// OkCommand
        /// </summary>
        private RelayCommand _okCommand;
        public RelayCommand OkCommand
        {
            get
            {
                // The command is built on first access and reused afterwards, and it can always
                // execute. The sender must be this instance, because the window drops messages
                // whose sender is not its DataContext.
                return _okCommand ?? (_okCommand = new RelayCommand(() =>
                {
                    _messenger.Send(new MessageBase(this, nameof(MessageTargets.CloseDialog)));
                },
                () =>
                {
                    return true;
                }));
            }
        }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public SelectConvertDialogViewModel(Messenger messenger)
        {
            _messenger = messenger;
        }
    }
}
