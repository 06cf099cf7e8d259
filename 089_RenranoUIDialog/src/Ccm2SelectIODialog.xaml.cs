/*
 * Hosts a dialog whose result is two boolean source flags read back from its view model. The
 * constructor creates one messenger for this dialog, registers the window as a listener, and gives
 * the same messenger to the view model, which becomes the DataContext. The OK and Cancel buttons
 * run view-model commands that only post a message, and the listener then sets DialogResult or
 * closes the window. Read SourceIsDatabase and SourceIsQcom before Dispose, because both forward
 * to the view model that Dispose clears.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using Renrano.Utility.Wpf;

using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI;

namespace Renrano.UI.Dialog
{
    using Renrano.Utility.Extension;

    /// <summary>
    /// Ccm2SelectIODialog.xaml の相互作用ロジック
    /// </summary>
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    public partial class Ccm2SelectIODialog : RenranoWindow, System.IDisposable, ICcm2SelectIODialog
    {
        private Ccm2SelectIOViewModel _viewModel;

        private Messenger _messenger;

        /// <summary>
        /// ダイアログ結果
        /// </summary>
        Nullable<Boolean> IDialog.DialogResult
        {
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }

        public Ccm2SelectIODialog()
        {
            InitializeComponent();

            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, this._messenger_listerner);

            _viewModel = new Ccm2SelectIOViewModel(_messenger);
            this.DataContext = _viewModel;
        }

        /// <summary>
        /// ソースはデータベースか
        /// </summary>
        public bool SourceIsDatabase
        {   get { return _viewModel.SourceIsDatabase; }
        }

        /// <summary>
        /// ソースはroot.qcomか
        /// </summary>
        public bool SourceIsQcom
        {   get { return _viewModel.SourceIsQcom; }
        }

        void IDisposable.Dispose()
        {
            _viewModel = null;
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

        private void _messenger_listerner(MessageBase msg)
        {
            // Only messages whose Sender is this dialog's own view model are handled, and that
            // view model passes itself as Sender.
            if (this.DataContext != msg.Sender) { return; }
            var kind = msg.Target.ToStringOrEmpty();
            switch (kind) {
            case "CommandOkExecuted":
                // For a window opened with ShowDialog, setting DialogResult closes it and
                // ShowDialog returns true.
                this.DialogResult = true;
                break;
            case "CommandCancelExecuted":
                // Closing without setting DialogResult makes ShowDialog return false.
                this.Close();
                break;
            default:
                break;
            }
        }
    }
}
