/*
 * Revision inspector window that can be built for a project manager or for a PCB data core. Each
 * constructor wires a private Messenger to a RevisionInspectorDialogViewModel and uses that view
 * model as the DataContext. The view model raises OK or Cancel messages, and the listener turns
 * them into a dialog result or a close. Closing the window asks the view model to save its UI
 * state. Explicit disposal drops the view model.
 */
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// RevisionInspectorDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class RevisionInspectorDialog : RenranoWindow, IDisposable, IRevisionInspectorDialog
    {
        private RevisionInspectorDialogViewModel _view_model;

        private Messenger _messenger;

        private IProjectManager _project;

        private IPCBDataCore _core;

        /// <summary>
        /// Maps the interface's DialogResult onto the WPF Window property.
        /// </summary>
        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        /// <summary>
        /// 新しいインスタンスを生成します
        /// </summary>
        public RevisionInspectorDialog(IProjectManager project)
        {
            this.InitializeComponent();

            this._project = project;

            this._messenger = new Messenger();
            // The listener is registered before the view model is created, so no message from the
            // view model is missed.
            this._messenger.Register<MessageBase>(this, true, _messenger_listerner);

            this._view_model = new RevisionInspectorDialogViewModel(this._project, this._messenger);
            this.DataContext = this._view_model;
        }

        /// <summary>
        /// 新しいインスタンスを生成します
        /// </summary>
        public RevisionInspectorDialog(IPCBDataCore core)
        {
            // Only _core is set here; _project stays null in this case.
            this.InitializeComponent();
            
            this._core = core;

            this._messenger = new Messenger();
            this._messenger.Register<MessageBase>(this, true, _messenger_listerner);

            this._view_model = new RevisionInspectorDialogViewModel(this._core, this._messenger);
            this.DataContext = this._view_model;
        }

        // Dispose関連
        void IDisposable.Dispose()
        {
            // Once the view model is cleared, OnClosed skips SaveUI, and the listener ignores any
            // message from a non-null sender.
            this._view_model = null;
            this.DataContext = null;
        }

        /// <inheritdoc />
        protected override void OnClosed(EventArgs e)
        {
            this._view_model?.SaveUI();
            base.OnClosed(e);
        }

        public override bool DoOk()
        {
            // Always reports failure, so the base OK handling never completes through this path;
            // OK arrives via the messenger instead.
            return false;
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        private void _messenger_listerner(MessageBase msg)
        {
            // Only messages sent by this window's own view model are acted on.
            if (this.DataContext != msg.Sender)
            {
                return;
            }

            // A null Target becomes an empty string and matches neither case.
            switch (msg.Target.ToStringOrEmpty())
            {
                case OkMessageTarget:
                    // On a window shown with ShowDialog, setting DialogResult also closes it, and
                    // ShowDialog returns true.
                    this.DialogResult = true;
                    break;
                case CancelMessageTarget:
                    // No DialogResult is set, so ShowDialog returns false.
                    this.Close();
                    break;
            }
        }
    }
}
