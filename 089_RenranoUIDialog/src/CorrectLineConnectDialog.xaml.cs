/*
 * Hosts the wiring auto-correction settings dialog, whose view model is an ArcSplitSettings built
 * from the PCB data core and a private Messenger. The view model reports back by sending messages,
 * and the window listens on the same messenger to turn them into a confirmed result or a close.
 * Callers read the chosen options through properties that forward to the view model. Disposal
 * saves the UI state, then tears down the view model and the messenger.
 */
using System;
using System.Windows;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Data.Web;
using Renrano.Interface.UI;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 配線自動補正設定ダイアログ
    /// </summary>
    public partial class CorrectLineConnectDialog : RenranoWindow, IDisposable, ICorrectLineConnectDialog
    {
        /// <summary>
        /// ビューモデル
        /// </summary>
        private ArcSplitSettings _cccvm = null;

        private Messenger _messenger;

        public CorrectLineConnectDialog(IPCBDataCore core)
        {
            InitializeComponent();

            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            // 本クラスコンストラクタでビューモデルを生成
            _cccvm = new ArcSplitSettings(core, _messenger);
            // ビューモデルセット
            DataContext = _cccvm;
        }

        private void _messenger_listerner(MessageBase msg)
        {
            // Only messages sent by the current view model are acted on; any other message on the
            // messenger is ignored.
            if (!ReferenceEquals(DataContext, msg.Sender)) return;

            var target = msg.Target.ToStringOrEmpty();
            switch (target)
            {
                case "Completed":
                    DialogResult = true;
                    return;
                default:
                    if (target == StringTable.GetString(92434)) Close();
                    break;
            }
        }

        #region IDisposable メンバ

        void IDisposable.Dispose()
        {
            // SaveUI runs first because the view model is disposed and dropped on the next lines.
            Cache saveData = _cccvm.SaveUI();
            _cccvm.SafeDispose();
            DataContext = null;
            _cccvm = null;
            _messenger.Unregister(this);
            _messenger.SafeDispose();
            _messenger = null;
            this.DeepDispose();
        }

        #endregion

        #region ICorrectLineConnectDialog メンバ

        public bool IsArc2Segments { get { return _cccvm.IsArc2Segments; } }

        public bool IsCheckOnly { get { return _cccvm.IsCheckOnly; } }

        public double SplitAngle { get { return _cccvm.GetSplitAngle(); } }

        public long Tolerance { get { return _cccvm.Tolerance; } }

        #endregion
    }
}
