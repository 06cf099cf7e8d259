/*
 * Code-behind for a dialog window that collects two yes/no choices for its caller. The window
 * creates one Messenger, subscribes to it and passes it to its view model, which becomes the
 * DataContext. When the view model's OK command sends a message on that messenger, the window sets
 * DialogResult or closes. Callers then read IsNew and IsDatabase.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// SelectConvertDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class SelectConvertDialog : RenranoWindow, IDisposable, ISelectConvertDialog
    {
        private SelectConvertDialogViewModel _vm;

        private Messenger _messenger;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public SelectConvertDialog()
        {
            this.InitializeComponent();

            //メッセンジャーの生成.
            this._messenger = new Messenger();
            // The messenger must exist before the view model is built, since the view model keeps
            // this same instance and sends on it.
            this._messenger.Register<MessageBase>(this, true, msg => _messenger_listerner(msg));

            //ViewModelの生成.
            this._vm = new SelectConvertDialogViewModel(_messenger);
            // The listener compares each message's sender with DataContext, so only messages from
            // this view model instance are handled.
            this.DataContext = this._vm;
        }

        /// <summary>
        /// Both properties read through _vm, so they must be read before Dispose sets it to null.
        /// </summary>
        public bool IsNew
        {
            get
            {
                return this._vm.IsNew;
            }
        }

        public bool IsDatabase
        {
            get
            {
                return this._vm.IsDatabase;
            }
        }


        #region IDisposable
        /// <summary>
        /// IDisposable
        /// </summary>
        void IDisposable.Dispose()
        {
            this._vm = null;
            this.DataContext = null;
        }
        #endregion

        /// <summary>
        /// OnClosed
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// 入力のキャンセル
        /// </summary>
        /// <returns></returns>
        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        private void _messenger_listerner(MessageBase msg)
        {
            //自分宛てでなければ無視.
            if (DataContext != msg.Sender) return;

            // CloseDialog sets DialogResult to true, which ends ShowDialog with true. DialogCancel
            // only closes the window, so ShowDialog returns false.
            switch (msg.Target.ToStringOrEmpty())
            {
                case nameof(MessageTargets.CloseDialog):
                    DialogResult = true;
                    break;
                case nameof(MessageTargets.DialogCancel):
                    this.Close();
                    break;
            }
        }

        /// <summary>
        /// Forwards to the window's own DialogResult so callers using the interface see the same
        /// value.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
    }
}
