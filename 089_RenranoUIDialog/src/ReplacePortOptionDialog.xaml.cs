/*
 * Asks whether to keep port length and IO type when replacing ports, and exposes the two choices
 * through getter methods. The dialog and its view model talk through a private Messenger: the view
 * model, built with both options off, posts messages, and the dialog's listener turns command
 * messages into closing the window.
 */
namespace Renrano.UI.Dialog
{
    using System;
    using System.CodeDom.Compiler;
    using Renrano.Utility.Wpf;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Utility.Extension;

    public partial class ReplacePortOptionDialog : RenranoWindow, IReplacePortOptionDialog,IDisposable
    {
        private ReplacePortOptionDialogViewModel _viewModel;
        private Messenger _messenger;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReplacePortOptionDialog()
        {
            this.InitializeComponent();

            this._messenger = new Messenger();

            // Registration happens before the view model is created, because the view model
            // receives this same messenger to send through.
            this._messenger.Register<MessageBase>(this, true, _messenger_listerner);

            this._viewModel = new ReplacePortOptionDialogViewModel(false, false, _messenger);

            this.DataContext = this._viewModel;
        }

        void IDisposable.Dispose()
        {
            this._viewModel = null;

            this.DataContext = null;

            // Unregistering before disposing keeps the listener from being invoked on a messenger
            // that is being torn down.
            this._messenger.Unregister(this);
            this._messenger.SafeDispose();
            this._messenger = null;

            this.DeepDispose();
        }

        public override bool DoOk()
        {
            //何もしない

            return false;
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        public bool GetKeepPortLength()
        {
            return this._viewModel.KeepPortLength;
        }
        public bool GetKeepIOType()
        {
            return this._viewModel.KeepIOType;
        }

        

        

        private void _messenger_listerner(MessageBase msg)
        {
            // Ignores messages not sent by this dialog's own view model, so the same message type
            // sent from elsewhere cannot close it.
            if (this.DataContext != msg.Sender) return;

            var t = msg.Target.ToStringOrEmpty();

            switch (t)
            {
                case "OKCommand":
                    this.DialogResult = true;
                    break;

                // Cancel closes without assigning DialogResult, leaving it unset rather than true.
                case "CancelCommand":
                    this.Close();
                    break;
            }
        }

        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
