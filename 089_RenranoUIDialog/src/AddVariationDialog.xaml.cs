/*
 * A modal WPF dialog that shows an AddVariationDialogViewModel and closes when that view model
 * posts OK or Cancel on a private Messenger. The constructor makes the messenger, registers this
 * window's listener on it, then passes the same messenger to the view model and sets it as
 * DataContext. After ShowDialog returns, callers read VariationNames, which asks the view model.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// AddVariationDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class AddVariationDialog : RenranoWindow, IDisposable, IAddVariationDialog
    {
        private AddVariationDialogViewModel _vm;
        private Messenger _messenger;

        public AddVariationDialog()
        {
            InitializeComponent();
            _messenger = new Messenger();
            // The listener is registered before the view model exists, so any message the view
            // model sends from its constructor onward reaches this window.
            _messenger.Register<MessageBase>(this, true, _messenger_listener);
            _vm = new AddVariationDialogViewModel(_messenger);
            DataContext = _vm;
        }

        /// <summary>
        /// After this runs, reading VariationNames throws because _vm is null, so callers must read
        /// it first.
        /// </summary>
        void IDisposable.Dispose()
        {
            // VMの削除タイミングがおかしいので、とりあえずDisposeを行う
            _vm = null;
            DataContext = null;
        }

        // 使用しないメソッド
        // クラスを継承するために実装している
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

        #region Messengerで呼び出される処理

        private void _messenger_listener(MessageBase msg)
        {
            // Matches by reference, so only the view model bound here can close the window; once
            // DataContext is cleared, every message is ignored.
            if (DataContext != msg.Sender) return;

            switch (msg.Target.ToStringOrEmpty())
            {
                case MessageNames.OK:
                    // Setting DialogResult on a window opened with ShowDialog closes it and makes
                    // ShowDialog return true.
                    DialogResult = true;
                    break;
                case MessageNames.Cancel:
                    // Closing without a DialogResult makes ShowDialog return false.
                    Close();
                    break;
            }
        }

        #endregion Messengerで呼び出される処理
        public IEnumerable<string> VariationNames => _vm.GetVariationNames();
    }
}
