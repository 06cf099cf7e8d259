/*
 * Hosts the CSiEDA design conversion dialog, which its view model drives through a private
 * messenger. The constructor creates the messenger, subscribes the dialog to it, and hands that
 * same instance and the converter to the view model, which becomes the DataContext. The view model
 * ends the dialog by sending a message targeted at its OK or cancel token.
 */
using System;
using System.Windows;
using Renrano.Interface.Converter.CSiEDA;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for CSiEDAConvertDesignDialog.xaml
    /// </summary>
    public partial class CSiEDAConvertDesignDialog : RenranoWindow, IDisposable, ICSiEDAConvertDesignDialog
    {
        private CSiEDAConvertDesignDialogViewModel _viewmodel;
        private Messenger _messenger;

        public CSiEDAConvertDesignDialog(ICSiEDA6Converter csi_converter)
        {
            InitializeComponent();
            _messenger = new Messenger();
            // Subscribe before the view model is created, so that any message it sends from then
            // on reaches the listener.
            _messenger.Register<MessageBase>(this, true, _messenger_listener);

            //================================================
            // ViewModel　設定
            _viewmodel = new CSiEDAConvertDesignDialogViewModel(csi_converter, _messenger);
            DataContext = _viewmodel;
        }

        void IDisposable.Dispose()
        {
            _viewmodel = null;
            DataContext = null;
        }

        #region override method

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

        #endregion

        #region private method

        /// <summary>
        /// メッセージングの受信メソッド
        /// </summary>
        private void _messenger_listener(MessageBase msg)
        {
            // This compares references with the current DataContext, so only this dialog's view
            // model is obeyed. After Dispose clears the DataContext, messages from the old view
            // model no longer match.
            if (DataContext != msg.Sender)
            {
                return;
            }

            string target = msg.Target.ToStringOrEmpty();
            switch (target)
            {
                case CSiEDAConvertDesignDialogViewModel.OKToken:
                    {
                        // Setting DialogResult closes a window opened with ShowDialog. The cancel
                        // path calls Close without assigning a result.
                        DialogResult = true;
                    }
                    break;

                case CSiEDAConvertDesignDialogViewModel.CancelToken:
                    {
                        Close();
                    }
                    break;

                default:
                    {
                        // nop.
                        return;
                    }
            }
        }

        #endregion

        #region IDialog

        /// <summary>
        /// This explicit IDialog member forwards to the Window's own DialogResult, so callers
        /// holding the interface read and write the same value.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return DialogResult; }
            set { DialogResult = value; }
        }

        #endregion

    }
}
