/*
 * Shows an exception to the user in a dialog window and closes that window in response to messages
 * from its own view model. The window creates a private Messenger and registers a listener, then
 * builds the view model with that same messenger and makes it the DataContext. The view model's OK
 * and Cancel commands send a MessageBase naming the command, and the listener either closes the
 * window or sets its DialogResult. The view model fills Message with the text looked up for a
 * fixed key and ErrorMessage with the exception's own message, and a third command asks the
 * running application to check for updates.
 */
using Renrano;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using Renrano.Utility.Wpf;
using System;
using System.Windows;
using IRenranoApplication = Renrano.Interface.UI.IRenranoApplication;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ExceptionMessageDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ExceptionMessageDialog : RenranoWindow, Renrano.Utility.Interface.IExceptionMessageDialog, Renrano.Interface.UI.Dialog.IExceptionMessageDialog
    {
        private ExceptionMessageDialogViewModel _vm;
        private readonly Messenger _messenger;

        public ExceptionMessageDialog(Exception exception)
        {
            InitializeComponent();

            // The messenger exists before the view model is built so that the same instance can be
            // handed to it. Messages sent on any other messenger never reach this listener.
            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listener);

            _vm = new ExceptionMessageDialogViewModel(_messenger, exception);

            DataContext = _vm;
        }

        void IDisposable.Dispose()
        {
            // Dispose only drops the view model and clears DataContext. Once DataContext is null,
            // the sender check in the listener rejects every later message from the old view
            // model.
            _vm = null;
            DataContext = null;
        }

        public override bool DoOk()
        {
            // DoOk does no work and returns false; in this class the OK path goes through the
            // OKCommand message instead.
            return false;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        private void _messenger_listener(MessageBase msg)
        {
            // Only messages whose sender is the object bound as DataContext are handled, compared
            // by reference; messages from any other sender are ignored.
            if (DataContext != msg.Sender) { return; }

            // Targets other than the two command names match no case and are ignored.
            switch (msg.Target.ToStringOrEmpty())
            {
                case "CancelCommand":
                    Close();
                    break;

                case "OKCommand":
                    // In WPF, setting DialogResult on a window opened with ShowDialog also closes
                    // it, so no Close call is needed in this case.
                    DialogResult = true;
                    break;
            }
        }

        /// <summary>
        /// Explicit interface implementation that forwards straight to the WPF Window property, so
        /// reads and writes through IDialog behave exactly as on the window.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }

    /// <summary>
    /// View model bound as the dialog's DataContext; it never touches the window and reports button
    /// presses only through the messenger it was given.
    /// </summary>
    public class ExceptionMessageDialogViewModel : ObservableObject
    {
        private readonly Messenger _messenger;

        public const string MessagePropertyName = "Message";
        private string _message;
        public string Message
        {
            get { return _message; }
            set { Set(MessagePropertyName, ref _message, value); }
        }

        public const string ErrorMessagePropertyName = "ErrorMessage";
        private string _errorMessage;
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set { Set(ErrorMessagePropertyName, ref _errorMessage, value); }
        }

        private RelayCommand _okommand;
        public RelayCommand OkCommand
        {
            get
            {
                // Built on first read and cached in the field, so every binding gets the same
                // instance; its can-execute delegate always returns true. The message carries this
                // view model as its sender, which the window's listener compares against its
                // DataContext.
                return _okommand ?? (_okommand = new RelayCommand(() =>
                {
                    _messenger.Send(new MessageBase(this, "OKCommand"));
                },
                () =>
                {
                    return true;
                }));
            }
        }

        private RelayCommand _cancelcommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelcommand ?? (_cancelcommand = new RelayCommand(() =>
                {
                    // Sends the target name that the window's listener maps to Close().
                    _messenger.Send(new MessageBase(this, "CancelCommand"));
                },
                () =>
                {
                    return true;
                }));
            }
        }

        private RelayCommand _checkUpdateCommand;
        public RelayCommand CheckUpdateCommand
        {
            get
            {
                // Created on first read without a can-execute delegate, and unlike the OK and
                // Cancel commands it sends nothing to the window.
                return _checkUpdateCommand ?? (_checkUpdateCommand = new RelayCommand(() =>
                {
                    // When the current application does not implement IRenranoApplication, the
                    // command does nothing.
                    var app = System.Windows.Application.Current as IRenranoApplication;
                    app?.IRenranoWindow.Commands.CheckUpdate.Exucecute(false);
                }));
            }
        }

        public ExceptionMessageDialogViewModel(Messenger messenger, Exception exception)
        {
            _messenger = messenger;
            // Message gets the text returned for the DataFailureOccurred key, and ErrorMessage
            // gets exception.Message, so a null exception throws NullReferenceException here
            // during construction.
            Message = System.Renrano_.Message(System.LM.Message.DataFailureOccurred);
            ErrorMessage = exception.Message;
        }
    }
}
