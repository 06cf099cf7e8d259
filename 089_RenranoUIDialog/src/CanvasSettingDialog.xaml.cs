/*
 * Hosts the canvas flip settings window. The constructor creates a private messenger, builds the
 * view model over the given PCB data core and makes it the DataContext, so bindings read and write
 * that view model. The view model's OK and Cancel commands post messages on the messenger, and the
 * listener here turns them into the window result or a close. Dispose drops both the view model
 * and the DataContext, and after that the listener's sender check ignores any later message.
 */
using System;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System.Windows.Controls;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CanvasSettingDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class CanvasSettingDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, ICanvasSettingDialog
    {
        #region メンバー変数

        /// <summary>
        /// ViewModel
        /// </summary>
        private CanvasSettingDialogViewModel _viewmodel;

        /// <summary>
        /// Messanger
        /// </summary>
        private Messenger _messenger;

        /// <summary>
        /// PCB データコア
        /// </summary>
        private IPCBDataCore _window;

        #endregion // メンバー変数

        #region プロパティ

        #endregion // プロパティ

        #region パブリックメソッド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="window"></param>
        public CanvasSettingDialog(IPCBDataCore window)
        {
            InitializeComponent();

            _window = window;

            _messenger = new Messenger();

            // The listener is registered before the view model is built, so it is already in place
            // when the view model's commands first send.
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            _viewmodel = new CanvasSettingDialogViewModel(_window, _messenger);

            this.DataContext = _viewmodel;
        }

        /// <summary>
        /// IDisposable.Dispose 実装メソッド
        /// </summary>
        void IDisposable.Dispose()
        {
            _viewmodel = null;
            this.DataContext = null;

            return;
        }

        /// <summary>
        /// OnClosed
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            return;
        }

        /// <summary>
        /// Okが押された
        /// </summary>
        /// <returns>成否</returns>
        public override bool DoOk()
        {
            return false;
        }

        /// <summary>
        ///キャンセルが押された
        /// </summary>
        /// <returns></returns>
        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        #endregion // パブリックメソッド

        #region プライベートメソッド


        /// <summary>
        /// Messanger
        /// </summary>
        /// <param name="msg"></param>
        private void _messenger_listerner(MessageBase msg)
        {
            // Only messages whose sender is the current DataContext (the view model built in the
            // constructor) are handled. Once Dispose sets DataContext to null, every message is
            // skipped.
            if (this.DataContext != msg.Sender)
                return;

            // Target is matched as text; any value other than "Ok" or "Cancel" falls through and
            // does nothing.
            switch (msg.Target.ToStringOrEmpty())
            {
                case "Ok":
                    // Confirming only sets the result to true, because the view model has already
                    // saved its flags before it sends "Ok".
                    this.DialogResult = true;
                    break;
                case "Cancel":
                    this.Close();
                    break;
            }
        }

        #endregion // プライベートメソッド

        #region ICanvasSettingDialog メンバー

        /// <summary>
        /// This explicit IDialog member forwards to the window's own DialogResult, so code holding
        /// the interface reads and sets the same value.
        /// </summary>
        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        #endregion
    }
}
