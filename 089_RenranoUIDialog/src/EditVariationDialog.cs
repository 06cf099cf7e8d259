/*
 * A modal WPF dialog for editing a given list of variations. It wires itself to an
 * EditVariationDialogViewModel through its own Messenger, the same way the add dialog does. The
 * constructor registers the listener, passes the messenger and the variations to the view model,
 * and binds it as DataContext. After ShowDialog, callers read Variations, which is the view
 * model's collection.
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
    /// EditVariationDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class EditVariationDialog : RenranoWindow, IDisposable, IEditVariationDialog
    {
        private EditVariationDialogViewModel _vm;
        private Messenger _messenger;

        public EditVariationDialog(List<VariationSettingDialogViewModel.VariationVm> variations)
        {
            InitializeComponent();
            _messenger = new Messenger();
            // Registered before the view model is created, so the view model's messages always
            // find this listener.
            _messenger.Register<MessageBase>(this, true, _messenger_listener);
            _vm = new EditVariationDialogViewModel(_messenger, variations);
            DataContext = _vm;
        }

        /// <summary>
        /// After this, reading Variations throws because _vm is null.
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
            // Messages from any sender other than the bound view model are dropped.
            if (DataContext != msg.Sender) return;

            switch (msg.Target.ToStringOrEmpty())
            {
                case MessageNames.OK:
                    // On a window opened with ShowDialog, this closes it and returns true.
                    DialogResult = true;
                    break;
                case MessageNames.Cancel:
                    // Closing without a result makes ShowDialog return false.
                    Close();
                    break;
            }
        }

        #endregion Messengerで呼び出される処理

        public IEnumerable<VariationSettingDialogViewModel.VariationVm> Variations => _vm.Variations;
    }
}
