/*
 * Shows a message with editable text and talks to its view model through a private Messenger. The
 * view model receives the same messenger. Messages sent by the bound view model either accept the
 * dialog on "OK" or close it on "Cancel". Callers then read the trimmed InputText and IsEdit.
 */
using System;
using System.Windows;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    public partial class Ccm2DuplicateDialog : RenranoWindow, IDisposable, ICcm2DuplicateDialog
    {
        private Ccm2DuplicateViewModel viewModel;
        private Messenger messenger;

        public Ccm2DuplicateDialog(string message, string inputtext) : base()
        {
            InitializeComponent();
            this.messenger = new Messenger();
            // The listener is registered before the view model exists, so it is already in place
            // when the view model receives this messenger.
            this.messenger.Register<MessageBase>(this, true, this._messenger_listerner);
            this.viewModel = new Ccm2DuplicateViewModel(this.messenger, message, inputtext);
            this.DataContext = this.viewModel;
        }

        public string InputText
        {
            get { return this.viewModel.InputText.ToTrimOrEmpty(); }
        }

        public bool IsEdit
        {
            get { return this.viewModel.IsEdit; }
        }

        void IDisposable.Dispose()
        {
            this.viewModel = null;
            this.DataContext = null;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        public override bool DoOk()
        {
            // InputText is trimmed, so blank or whitespace-only input returns false without
            // reaching the base OK handling.
            if (string.IsNullOrEmpty(this.InputText))
            {
                return false;
            }
            return base.DoOk();
        }

        private void _messenger_listerner(MessageBase msg)
        {
            // Only messages whose Sender is the current DataContext are handled; once Dispose
            // nulls it, non-null senders are ignored.
            if (this.DataContext != msg.Sender)
            {
                return;
            }

            switch (msg.Target.ToStringOrEmpty())
            {
                case "OK":
                    // On a modal WPF window this closes it and ShowDialog returns true.
                    this.DialogResult = true;
                    break;
                case "Cancel":
                    this.Close();
                    break;
            }
        }

        Nullable<bool> IDialog.DialogResult
        {
            get
            {
                return this.DialogResult;
            }
            set
            {
                this.DialogResult = value;
            }
        }
    }
}
