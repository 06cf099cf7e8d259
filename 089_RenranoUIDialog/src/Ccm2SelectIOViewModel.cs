/*
 * Holds the state of the source-choice dialog: two boolean flags and an OK and a Cancel command.
 * The commands do no work themselves. Each one sends a MessageBase over the messenger passed to
 * the constructor, carrying this view model as sender and a fixed name, and the owning dialog's
 * listener acts on that name.
 */
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    using Renrano.Utility.Extension;

    /// <summary>
    /// データベース、qcomからの転写を行うのビューモデル
    /// </summary>
    public class Ccm2SelectIOViewModel : Renrano.Utility.Wpf.ObservableObject
    {
        /// <summary>
        /// メッセジャー
        /// </summary>
        private Renrano.Utility.Wpf.Messenger _messenger;

        public const string SourceIsDatabasePropertyName = "SourceIsDatabase";
        /// <summary>
        /// The defaults are true here and false for the other flag, so a dialog accepted unchanged
        /// reports SourceIsDatabase as true and SourceIsQcom as false.
        /// </summary>
        private bool _sourceIsDatabase = true;
        /// <summary>
        /// データベースからコンバートか
        /// </summary>
        public bool SourceIsDatabase
        {   get { return _sourceIsDatabase; }
            // Each flag is stored on its own, and setting one does not change the other here.
            set { this.Set<bool>(SourceIsDatabasePropertyName, ref _sourceIsDatabase, value); }
        }
        public const string SourceIsQcomPropertyName = "SourceIsQcom";
        private bool _sourceIsQcom = false;
        /// <summary>
        /// qcomからコンバートか
        /// </summary>
        public bool SourceIsQcom
        {   get { return _sourceIsQcom; }
            set { this.Set<bool>(SourceIsQcomPropertyName, ref _sourceIsQcom, value); }
        }
        
        public RelayCommand OkCommand
        {
            get {
                // The command is built on first read and cached, so every binding gets the same
                // instance. Its CanExecute returns true, so the command is never disabled.
                return _okCommand
                    ?? (_okCommand = new RelayCommand(
                        () => {
                            // This text must match a case label in the dialog's listener, which
                            // compares the string form of Target.
                            _messenger.Send<MessageBase>(new MessageBase(this, "CommandOkExecuted"));
                        },
                        () => {
                            return true;
                        }
                    ));
            }
        }
        private RelayCommand _okCommand;
        public RelayCommand CancelCommand
        {
            get {
                return _cancelCommand
                    ?? (_cancelCommand = new RelayCommand(
                        () => {
                            _messenger.Send<MessageBase>(new MessageBase(this, "CommandCancelExecuted"));
                        },
                        () => {
                            return true;
                        }
                    ));
            }
        }
        private RelayCommand _cancelCommand;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messenger"></param>
        public Ccm2SelectIOViewModel(Renrano.Utility.Wpf.Messenger messenger)
        {
            // This must be the messenger the dialog registered on, since the commands send only
            // through this field.
            _messenger = messenger;
        }
    }
}
