/*
 * Shows a limit message in a window whose view model receives the message text, the current
 * culture and the edition flag. The window and its view model share a private Messenger. A message
 * from that view model whose target is the dialog-close constant closes the window. Explicit
 * IDisposable disposal releases the binding, the messenger registration and both objects.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog {
    /// <summary>
    /// 制限メッセージのダイアログ
    /// </summary>
    public partial class LimitMessageDialog : RenranoWindow, IDisposable, ILimitMessageDialog {
        /// <summary>
        /// ViewModel
        /// </summary>
        private LimitMessageDialogViewModel vm;
        /// <summary>
        /// Messenger
        /// </summary>
        Messenger messenger;


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LimitMessageDialog(string message, string _lock_) {
            // Construction is expected only with the Const.String_Is_Singleton token; any other
            // value calls Setting.Break() before the window is built.
            if(_lock_ != Const.String_Is_Singleton) {
                Setting.Break();
            }
            InitializeComponent();
            Title = LM.GetResource(LM.Message.Limit_Message_Title);
            messenger = new Messenger();
            // The listener is registered before the view model exists, so any message the view
            // model sends, from its first command on, reaches _messenger_listerner.
            messenger.Register<MessageBase>(this, true, _messenger_listerner);
            vm = new LimitMessageDialogViewModel(messenger) {
                IsCommunity = ApplicationRole.IsCommunity(),
                Culture = LM.CurrentCulture,
                Message = message,
            };
            // Min size equals the initial size, so the window can't shrink below 572x200 for the
            // community edition or below 440x180 otherwise.
            if(vm.IsCommunity) {
                Width = MinWidth = 572;
                Height = MinHeight = 200;
            } else {
                Width = MinWidth = 440;
                Height = MinHeight = 180;
            }
            DataContext = vm;
        }

        /// <summary>
        /// 閉じる実行イベント
        /// </summary>
        private void CommandBinding_Close(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
            Close();
        }

        private void _messenger_listerner(MessageBase msg) {
            // Messages from any sender other than this dialog's own view model are ignored, even
            // though they arrive on the same Messenger.
            if (vm != msg.Sender) return;
            if (Object_.ToStringOrEmpty(msg.Target) == Const.Message_Dialog_Close) {
                Close();
            }
        }

        #region オーバーライド関数
        protected override bool IsSaveWindowSize {
            get { return true; }
        }
        protected override bool IsSaveWindowPosition {
            get { return true; }
        }
        #endregion

        /// <summary>
        /// The explicit IDialog implementation forwards to the WPF Window.DialogResult.
        /// </summary>
        bool? IDialog.DialogResult {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        /// <summary>
        /// The binding is cleared first, and this window is unregistered before the messenger is
        /// disposed; both fields are nulled afterwards.
        /// </summary>
        void IDisposable.Dispose() {
            DataContext = null;
            messenger.Unregister(this);
            Object_.SafeDispose(messenger);
            messenger = null;
            Object_.SafeDispose(vm);
            vm = null;
        }
    }
}
