/*
 * A window that hosts the conversion tabs and routes messages from its view model. The constructor
 * creates a private Messenger and subscribes the listener to it. It then passes the same instance
 * to CSiEDAConvertOthersDialogViewModel, so both sides share one channel. The listener accepts
 * only messages whose sender is the current DataContext. Depending on the target, it either sets
 * DialogResult to true or closes the window.
 */
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.UserControlLibrary.Resources.CustomWindow;

using QInterface = Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CSiEDAConvertOthers.xaml の相互作用ロジック
    /// </summary>
    public partial class CSiEDAConvertOthersDialog :
        RenranoWindow,
        IDisposable,
        QInterface.ICSiEDAConvertOthersDialog
    {
        private CSiEDAConvertOthersDialogViewModel _view_model;
        private Renrano.Utility.Wpf.Messenger _messenger;

        public CSiEDAConvertOthersDialog(ICSiEDA6Converter csi_converter)
        {
            InitializeComponent();
            _messenger = new Messenger();
            _messenger.Register<MessageBase>(
                this, true, this._messenger_listener);
            _view_model = new CSiEDAConvertOthersDialogViewModel(
                csi_converter, _messenger);
            this.DataContext = _view_model;
        }

        /// <summary>
        /// リソースを破棄します。
        /// </summary>
        void IDisposable.Dispose()
        {
            _view_model = null;
            this.DataContext = null;
        }

        public override bool DoOk()
        {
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
            // Filters on sender identity. After Dispose clears DataContext, the comparison no
            // longer matches the view model, and its messages are ignored.
            if (this.DataContext != msg.Sender)
            {
                return;
            }

            switch (msg.Target.ToStringOrEmpty())
            {
                case TextLiteral.MESSAGE_CONVERT:
                    // In WPF, setting DialogResult on a window shown with ShowDialog also closes
                    // it.
                    this.DialogResult = true;
                    break;
                case TextLiteral.MESSAGE_BUTTON_CANCEL_CLILCK:
                    // The cancel message comes from the view model's CancelCommand.
                    this.Close();
                    break;
            }
        }

        #region QInterface.ICSiEDAConvertOthersDialog メンバ

        /// <summary>
        /// Explicit interface member that forwards to Window.DialogResult, so callers holding only
        /// the dialog interface can read or set the outcome.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }

        #endregion
    }
}
