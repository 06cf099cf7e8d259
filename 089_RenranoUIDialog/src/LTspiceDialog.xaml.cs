/*
 * Hosts the LTspice dialog window. The constructor wires a Messenger to a view model built from
 * the project manager and makes that view model the data context. The listener accepts messages
 * sent by the current data context and maps the targets "OK" and "Cancel" to closing the window.
 * Dispose undoes the ctlGndList registration made in the constructor and detaches the view model.
 */
using Renrano.Interface.Manager;
using Renrano.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Interop;
using System.Windows.Media.Media3D;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// LTspiceDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class LTspiceDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, IDisposable, ILTspiceDialog
    {
        #region インスタンスフィールド

        private LTspiceDialogViewModel _vm;
        private Messenger _messenger;

        private IProjectManager _project;

        #endregion インスタンスフィールド


        public LTspiceDialog(IProjectManager project)
        {
            InitializeComponent();
            _project = project;

            _messenger = new Messenger();
            // The listener is registered before the view model exists, but it acts only on
            // messages whose sender is the data context set below.
            _messenger.Register<MessageBase>(this, true, this._messenger_listerner);

            this._vm = new LTspiceDialogViewModel(this._messenger, _project);
            this.DataContext = this._vm;

            // This is paired with UnRegistryCalcAction in Dispose, so the registration stays in
            // place until Dispose runs.
            ctlGndList.RegistryCalcAction();
        }


        #region IDisposable member

        void IDisposable.Dispose()
        {
            this.ctlGndList.UnRegistryCalcAction();

            if (this._vm != null)
            {
                this._vm = null;
            }

            // With the data context cleared, the listener ignores later messages from the old view
            // model.
            this.DataContext = null;
        }

        #endregion IDisposable member


        #region RenranoWindowデフォルトメソッド

        /// <summary>
        /// Returns false without closing; acceptance comes instead from an "OK" message handled by
        /// the listener.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        /// <summary>
        /// close時
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// キャンセルボタン押下時
        /// </summary>
        /// <returns></returns>
        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        #endregion RenranoWindowデフォルトメソッド


        #region プライベートメソッド

        /// <summary>
        /// メッセンジャーのリスナー
        /// </summary>
        /// <param name="msg"></param>
        private void _messenger_listerner(MessageBase msg)
        {
            // Messages from other senders on the same messenger are dropped here.
            if (this.DataContext != msg.Sender) return;

            switch (msg.Target.ToStringOrEmpty())
            {
                case "OK":
                    // In WPF, setting DialogResult closes a window shown with ShowDialog, and it
                    // throws InvalidOperationException if the window was not shown modally.
                    this.DialogResult = true;
                    break;

                case "Cancel":
                    // Closing leaves DialogResult unset, so ShowDialog returns false.
                    this.Close();
                    break;
            }
        }

        #endregion プライベートメソッド

    }
}
