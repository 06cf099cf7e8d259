/*
 * Hosts a WPF dialog for editing a PCB panel: the constructor creates a messenger, registers its
 * own listener on it, and passes the same messenger to a new view model that becomes the
 * DataContext. The listener reacts only to messages whose sender is the current DataContext,
 * closing the window on OK or cancel targets. The edited result is read back through
 * GetClonePanel, which delegates to the view model.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Markup;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PcbPanelDialog.xaml の相互作用ロジック
    /// </summary>
	public partial class PCBPanelDialog : UserControlLibrary.Resources.CustomWindow.RenranoWindow, IPCBPanelDialog
    {
        PCBPanelDialogViewModel _viewmodel;

        Messenger _messenger;

        public PCBPanelDialog(IPCBDataCore core, Panel obj)
        {
            // Messenger
            _messenger = new Messenger();
            // The listener is registered before the view model receives the messenger, so any
            // message the view model sends through it reaches this window.
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);

            // ViewModel
            _viewmodel = new PCBPanelDialogViewModel(core, obj, _messenger);

            // The listener compares each message sender with DataContext, so this assignment is
            // what lets the view model's messages close the dialog.
            DataContext = _viewmodel;

            InitializeComponent();
        }

        public override bool DoOk()
        {
            // Return
            return base.DoOk();
        }

        public override bool DoCancel()
        {
            // Return
            return base.DoCancel();
        }

        private void _messenger_listerner(MessageBase msg)
        {
            // Check
            if (ReferenceEquals(DataContext, msg.Sender) == false)
            {
                // Return
                return;
            }

            // Check
            switch (msg.Target.ToStringOrEmpty())
            {
                case OkMessageTarget:

                    // OK
                    DialogResult = true;

                    // Close
                    Close();

                    // Break
                    break;
                // Cancel closes without touching DialogResult, unlike the OK branch.
                case CancelMessageTarget:

                    // Close
                    Close();

                    // Break
                    break;
                default:

                    // Break
                    break;
            }
        }

        public Panel GetClonePanel()
        {
            // Return
            return _viewmodel.GetClonePanel();
        }

        #region Interface

        Nullable<bool> IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }

        void IDisposable.Dispose()
        {
            // With DataContext cleared, no later message from the view model passes the sender
            // check in the listener.
            DataContext = null;
            _viewmodel = null;

            // Extension
            this.DeepDispose();
        }

        #endregion
    }
}
