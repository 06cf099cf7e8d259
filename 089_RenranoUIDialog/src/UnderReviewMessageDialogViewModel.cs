/*
 * Backs the under-review dialog: it holds the message text, caption resource key, hyperlink text
 * and four Visibility values as bindable properties, and exposes commands for the link, retry, OK
 * and Cancel. The link and retry commands call whatever Action is stored at the moment they
 * execute. OK and Cancel instead send a MessageBase through the Messenger received from the
 * dialog, which then ends the dialog. The constructor fills in text and caption, while SetupView
 * has to be called later, once the actions are assigned, to decide which controls show.
 */
using static Renrano.Data.IO.Parts.Header;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Reactive.Bindings.Extensions;
using System.Windows;
using Renrano.Utility.Wpf;
using System;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// UnderReviewMessageDialog用ViewModel
    /// </summary>
    public class UnderReviewMessageDialogViewModel : ObservableObject
    {
        #region Caption

        /// <summary>
        /// The <see cref="ResourceKey" /> property's name.
        /// </summary>
        public const string ResourceKeyPropertyName = "ResourceKey";

        /// <summary> Captionで使うResourceKey </summary>
        private string resourceKey = "Info";

        /// <summary> Captionで使うResourceKeyを取得、設定する </summary>
        public string ResourceKey
        {
            get { return resourceKey; }
            // Set receives the name constant, so each constant in this class has to stay equal to
            // its property's name for bindings to see the change.
            set { Set(ResourceKeyPropertyName, ref resourceKey, value); }
        }

        #endregion Caption

        #region Message

        /// <summary>
        /// The <see cref="MessageText" /> property's name.
        /// </summary>
        public const string MessageTextPropertyName = "MessageText";

        /// <summary> メッセージ本文 </summary>
        private string messageText;

        /// <summary> メッセージ本文を取得、設定する </summary>
        public string MessageText
        {
            get { return messageText; }
            set { Set(MessageTextPropertyName, ref messageText, value); }
        }

        #endregion Message

        #region HyperLinkText

        /// <summary>
        /// The <see cref="HyperLinkText" /> property's name.
        /// </summary>
        public const string HyperLinkTextPropertyName = "HyperLinkText";

        /// <summary> HyperLinkで使われる文字 </summary>
        private string hyperLinkText;

        /// <summary> HyperLinkで使われる文字を取得、設定する </summary>
        public string HyperLinkText
        {
            get { return hyperLinkText; }
            set { Set(HyperLinkTextPropertyName, ref hyperLinkText, value); }
        }

        #endregion HyperLinkText

        #region Visibility

        /// <summary>
        /// The <see cref="VisibleHyperLink" /> property's name.
        /// </summary>
        public const string VisibleHyperLinkPropertyName = "VisibleHyperLink";

        /// <summary> HyperLinkの見え方 </summary>
        private Visibility visibleHyperLink;

        /// <summary> HyperLinkの見え方を取得、設定する </summary>
        public Visibility VisibleHyperLink
        {
            // Until SetupView runs this reads default(Visibility), which is Visible; the same
            // holds for the other three Visibility fields.
            get { return visibleHyperLink; }
            set { Set(VisibleHyperLinkPropertyName, ref visibleHyperLink, value); }
        }

        /// <summary>
        /// The <see cref="VisibleRetryButton" /> property's name.
        /// </summary>
        public const string VisibleRetryButtonPropertyName = "VisibleRetryButton";

        /// <summary> Retryボタンの見え方 </summary>
        private Visibility visibleRetryButton;

        /// <summary> Retryボタンの見え方を取得、設定する </summary>
        public Visibility VisibleRetryButton
        {
            get { return visibleRetryButton; }
            set { Set(VisibleRetryButtonPropertyName, ref visibleRetryButton, value); }
        }

        /// <summary>
        /// The <see cref="VisibleOKButton" /> property's name.
        /// </summary>
        public const string VisibleOKButtonPropertyName = "VisibleOKButton";

        /// <summary> OKボタンの見え方 </summary>
        private Visibility visibleOKButton;

        /// <summary> OKボタンの見え方を取得、設定する </summary>
        public Visibility VisibleOKButton
        {
            get { return visibleOKButton; }
            set { Set(VisibleOKButtonPropertyName, ref visibleOKButton, value); }
        }

        /// <summary>
        /// The <see cref="VisibleCancelButton" /> property's name.
        /// </summary>
        public const string VisibleCancelButtonPropertyName = "VisibleCancelButton";

        /// <summary> キャンセルボタンの見え方 </summary>
        private Visibility visibleCancelButton;

        /// <summary> キャンセルボタンの見え方を取得、設定する </summary>
        public Visibility VisibleCancelButton
        {
            get { return visibleCancelButton; }
            set { Set(VisibleCancelButtonPropertyName, ref visibleCancelButton, value); }
        }

        #endregion Visibility

        #region Command

        #region HyperLinkCommand

        private RelayCommand hyperLinkCommand;

        /// <summary> リンクをクリックしたときの操作 </summary>
        public RelayCommand HyperLinkCommand
        {
            // Created on first read and then cached, so every binding gets the same instance; the
            // retry, OK and Cancel commands follow the same pattern.
            get
            {
                return this.hyperLinkCommand
                    ?? (this.hyperLinkCommand = new RelayCommand(
                    () =>
                    {
                        // The action is read at execution time, so one assigned after the command
                        // was created is still used; with none set, clicking does nothing.
                        if (this.HyperLinkAction != null)
                            this.HyperLinkAction();
                    }));
            }
        }

        /// <summary>
        /// The <see cref="CanRetryCommand" /> property's name.
        /// </summary>
        public const string CanRetryCommandPropertyName = "CanRetryCommand";

        /// <summary> リトライボタンを押せるかどうか </summary>
        private bool canRetryCommand = false;

        /// <summary> リトライボタンを押せるかどうかを取得、設定する </summary>
        public bool CanRetryCommand
        {
            // Nothing in this class reads the flag, and RetryCommand is created without a
            // can-execute delegate, so the flag does not feed into that command. It starts false
            // and is set through the dialog's CanReTry.
            get { return canRetryCommand; }
            set { Set(CanRetryCommandPropertyName, ref canRetryCommand, value); }
        }

        /// <summary>
        /// RetryCommand
        /// </summary>
        public RelayCommand RetryCommand
        {
            get
            {
                return retryCommand
                    ?? (retryCommand = new RelayCommand(
                    () =>
                    {
                        // Same null check as the link command: without a RetryAction the button
                        // does nothing, and SetupView collapses it if no RetryAction was set at
                        // load time.
                        if (this.RetryAction != null)
                        {
                            this.RetryAction();
                        }
                    }));
            }
        }

        /// <summary> Retryボタンが押されたときの操作 </summary>
        private RelayCommand retryCommand;

        #endregion HyperLinkCommand

        #region OKButtonCommand

        /// <summary>
        /// OKButtonCommand
        /// </summary>
        public RelayCommand OkCommand
        {
            get
            {
                return okCommand
                    ?? (okCommand = new RelayCommand(
                    () =>
                    {
                        // Sends this view model as the sender with target "OK"; the dialog acts
                        // only if the sender equals its DataContext and the target string matches
                        // exactly.
                        messenger.Send(new MessageBase(this, "OK"));
                    },
                    () => true));
            }
        }

        /// <summary> OKボタンが押されたときの操作 </summary>
        private RelayCommand okCommand;
        #endregion OKButtonCommand

        #region CancelButtonCommand

        /// <summary>
        /// CancelCommand
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                return cancelCommand
                    ?? (cancelCommand = new RelayCommand(
                    () =>
                    {
                        // Like OkCommand but with target "CANCEL", which makes the dialog close
                        // without a true result.
                        messenger.Send(new MessageBase(this, "CANCEL"));
                    },
                    () => true));
            }
        }

        /// <summary> Cancelボタンが押されたときの操作 </summary>
        private RelayCommand cancelCommand;

        #endregion CancelButtonCommand

        #endregion Command

        #region Action

        /// <summary>
        /// <c>HyperLinkAction</c>の内容
        /// </summary>

        public Action HyperLinkAction
        {
            get { return this.hyperLinkAction; }
            set { this.hyperLinkAction = value; }
        }
        private Action hyperLinkAction;

        /// <summary>
        /// <c>RetryAction</c>の内容
        /// </summary>
        public Action RetryAction
        {
            get { return this.retryAction; }
            set { this.retryAction = value; }
        }
        private Action retryAction;

        #endregion Action

        /// <summary> messangerはdlgのinterfaceの方で用意したる </summary>
        private Messenger messenger;

        #region constructor

        /// <summary>
        /// OK and Cancel only end the dialog if this is the Messenger the dialog listens on; a null
        /// messenger throws as soon as either command executes.
        /// </summary>
        public UnderReviewMessageDialogViewModel(Messenger messenger, string message, string hyperlink_text, MessageDialog_CaptionType caption_type)
        {
            this.messenger = messenger;
            _set_message(message, hyperlink_text, caption_type);
        }

        #endregion constructor

        #region public method

        /// <summary>
        /// Call only after HyperLinkAction and RetryAction have their final values; visibility is
        /// derived from them once and is not updated when they change later.
        /// </summary>
        public void SetupView()
        {
            _set_visibility();
        }

        #endregion public method

        #region private method

        private void _set_message(string message, string hyperlink_text, MessageDialog_CaptionType caption_type)
        {
            MessageText = message;
            HyperLinkText = hyperlink_text;

            switch (caption_type)
            {
                case MessageDialog_CaptionType.M:
                    this.ResourceKey = "Info";
                    break;

                case MessageDialog_CaptionType.W:
                    this.ResourceKey = "Warning";
                    break;

                case MessageDialog_CaptionType.E:
                    this.ResourceKey = "Error";
                    break;

                case MessageDialog_CaptionType.D:
                    this.ResourceKey = "DebugTitle";
                    break;
            }
        }


        /// <summary>
        /// Worked case: RetryAction set and HyperLinkAction null gives link collapsed, OK
        /// collapsed, and Cancel plus Retry visible; with neither action set only OK stays visible.
        /// When HyperLinkAction is set its visibility is never written, so it stays at the default
        /// Visible.
        /// </summary>
        private void _set_visibility()
        {
            VisibleOKButton = Visibility.Visible;
            VisibleCancelButton = Visibility.Collapsed;

            if (HyperLinkAction == null)
            {
                VisibleHyperLink = Visibility.Collapsed;
            }

            // With a retry action the dialog offers Retry and Cancel instead of OK; the early
            // return leaves VisibleRetryButton at its default Visible.
            if (RetryAction != null)
            {
                VisibleOKButton = Visibility.Collapsed;
                VisibleCancelButton = Visibility.Visible;
                return;
            }

            VisibleRetryButton = Visibility.Collapsed;
        }

        #endregion private method
    }
}
