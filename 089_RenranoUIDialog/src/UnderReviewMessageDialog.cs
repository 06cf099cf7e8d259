/*
 * Shows a modal under-review message with an optional hyperlink and retry action, with its view
 * model as DataContext. The window creates a Messenger, listens on it and passes the same instance
 * to the view model, whose OK and Cancel commands send messages back here to end the dialog. The
 * visibility of the link and buttons is worked out once on Loaded, so callers must set
 * HyperLinkAction and RetryAction before the window is shown.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for UnderReviewMessageDialog.xaml
    /// </summary>
    public partial class UnderReviewMessageDialog : RenranoWindow, IDisposable, Renrano.Utility.Interface.IExtUnderReviewMessageDialog, IUnderReviewMessageDialog
    {
        #region private field

        private UnderReviewMessageDialogViewModel UnderReviewMessageDialogViewModel;
        private Messenger _messenger;

        #endregion

        #region event handler

        /// <summary>
        /// Messages from any sender other than the current DataContext are ignored, so after
        /// Dispose clears DataContext nothing is acted on. The targets must match the strings the
        /// view model sends: "OK" sets DialogResult, which closes a window shown with ShowDialog,
        /// and "CANCEL" closes it without a result, so ShowDialog reports false.
        /// </summary>
        private void _messenger_listerner(MessageBase msg)
        {
            if (DataContext != msg.Sender)
            {
                return;
            }

            switch (msg.Target.ToStringOrEmpty())
            {
                case "OK":
                    DialogResult = true;
                    break;

                case "CANCEL":
                    Close();
                    break;
            }
        }

        /// <summary>
        /// SetupView runs here rather than in the constructor because the actions are only assigned
        /// through the setters after construction.
        /// </summary>
        private void _underreviewmessagedialog_loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            UnderReviewMessageDialogViewModel?.SetupView();
        }

        #endregion

        #region public property

        /// <summary> 再試行するを押すことができるか </summary>
        public bool CanReTry
        {
            set
            {
                UnderReviewMessageDialogViewModel.CanRetryCommand = value;
            }
        }

        /// <summary> リンクがクリックされた時に起こるイベント </summary>
        public Action HyperLinkAction
        {
            set
            {
                UnderReviewMessageDialogViewModel.HyperLinkAction = value;
            }
        }

        /// <summary> 再試行が押された時に起こるイベント </summary>
        public Action RetryAction
        {
            set
            {
                UnderReviewMessageDialogViewModel.RetryAction = value;
            }
        }

        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        #endregion

        #region public method

        /// <summary>
        /// Falls back to a localized default text for the hyperlink.
        /// </summary>
        public UnderReviewMessageDialog(string message, MessageDialog_CaptionType caption_type) : this(message, Renrano_.Message(LM.String.LM40064), caption_type) { }

        /// <summary> 審査中ダイアログ </summary>
        public UnderReviewMessageDialog(string message, string hyperlink_text, MessageDialog_CaptionType caption_type)
        {
            InitializeComponent();
            _messenger = new Messenger();

            _messenger.Register<MessageBase>(this, true, _messenger_listerner);


            UnderReviewMessageDialogViewModel = new UnderReviewMessageDialogViewModel(_messenger, message, hyperlink_text, caption_type);
            DataContext = UnderReviewMessageDialogViewModel;

            Loaded += _underreviewmessagedialog_loaded;
        }

        /// <summary>
        /// The action setters forward into the view model, so they must run before the view-model
        /// reference is cleared.
        /// </summary>
        void IDisposable.Dispose()
        {
            Loaded -= _underreviewmessagedialog_loaded;

            HyperLinkAction = null;
            RetryAction = null;


            UnderReviewMessageDialogViewModel = null;
            DataContext = null;
        }

        public override bool DoOk()
        {
            //DialogResultはMessangerでセットしている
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

        #endregion
    }
}
