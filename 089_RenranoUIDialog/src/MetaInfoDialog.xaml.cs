/*
 * Dialog shell for MetaInfoDialogViewModel. It owns a private Messenger, registers its listener,
 * and binds a view model built from the document. The view model drives the dialog only through
 * messages: a cancelled or rejected edit refocuses the revision box, and a close request sets
 * DialogResult to true.
 */
using Prism.Ioc;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public partial class MetaInfoDialog : IMetaInfoDialog, IDisposable
    {
        private MetaInfoDialogViewModel? _viewModel;
        private Messenger? _messenger;

        public MetaInfoDialog(IDocument doc) {
            InitializeComponent();
            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);
            _viewModel = new MetaInfoDialogViewModel(doc, _messenger);
            DataContext = _viewModel;
        }

        /// <summary>
        /// Tear-down order matters here: the listener is unregistered before the messenger is
        /// disposed, and the fields are then nulled so IsDirty reports false afterwards.
        /// </summary>
        void IDisposable.Dispose() {
            _viewModel = null;
            DataContext = null;
            _messenger.Unregister(this);
            _messenger.SafeDispose();
            _messenger = null;
            this.DeepDispose();
        }

        /// <summary>
        /// Returns false without calling base.DoOk.
        /// </summary>
        public override bool DoOk() => false;

        public override bool DoCancel() => base.DoCancel();


        private void _messenger_listerner(MessageBase msg) {
            // Only messages whose sender is the bound view model are handled.
            if (DataContext != msg.Sender) {
                return;
            }

            var msgText = msg.Target.ToStringOrEmpty();
            switch (msgText) {
                // This target is sent both by CancelCommand and by OkCommand when the revision is
                // outside 1 to 9999. The dialog stays open and only moves focus.
                case "CancelCommand":
                    ctlRevision.Focus();
                    break;
                case "CloseCommand":
                    // Setting DialogResult on a modal WPF window closes it.
                    DialogResult = true;
                    break;
                case "CallOkDialogClosed":
                    Close();
                    break;
                default:
                    return;
            }
        }

        #region Interface
        public bool IsDirty
        {
            get {
                // Returns false once Dispose has cleared the view model.
                return _viewModel is not null && _viewModel.IsDrity;
            }
        }

        //IDialog
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }

        #endregion IDialog
    }
}
