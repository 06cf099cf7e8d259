/*
 * A WPF window that hosts ElefabDialoglViewModel and reacts to its messages. Each constructor
 * creates a private Messenger, registers _messenger_listerner on it, and passes it to the view
 * model. The project constructor passes no PCB, while the PCB constructor passes the PCB together
 * with its parent project. The MSG_OK message sets DialogResult, and MSG_CANCEL closes the window.
 * Dispose unregisters and disposes the messenger.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ElefabDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ElefabDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, System.IDisposable, Renrano.Interface.UI.Dialog.IElefabDialog
    {
        private ElefabDialoglViewModel vm = null;
        private Renrano.Utility.Wpf.Messenger msg = null;

        public ElefabDialog(Renrano.Interface.Manager.IProjectManager project)
        {
            InitializeComponent();
            msg = new Renrano.Utility.Wpf.Messenger();
            msg.Register<Renrano.Utility.Wpf.MessageBase>(this, true, _messenger_listerner);
            vm = new ElefabDialoglViewModel(project, null, msg);
            DataContext = vm;
        }

        public ElefabDialog(Renrano.Interface.Manager.IPCBDataCore pcb)
        {
            InitializeComponent();
            msg = new Renrano.Utility.Wpf.Messenger();
            msg.Register<Renrano.Utility.Wpf.MessageBase>(this, true, _messenger_listerner);
            vm = new ElefabDialoglViewModel(pcb.ParentProject, pcb, msg);
            DataContext = vm;
        }

        /// <summary>
        /// The view model and DataContext are released and the messenger is unregistered and
        /// disposed before DeepDispose runs on the window.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            vm = null;
            DataContext = null;
            msg.Unregister(this);
            msg.SafeDispose();
            msg = null;
            this.DeepDispose();
        }

        /// <summary>
        /// Returns false without acting; the dialog result is set instead when the view model sends
        /// MSG_OK.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        private void _messenger_listerner(Renrano.Utility.Wpf.MessageBase msg)
        {
            // Messages whose sender is not the current DataContext are ignored.
            if (DataContext != msg.Sender) return;
            switch (msg.Target.ToStringOrEmpty())
            {
                case ElefabDialoglViewModel.MSG_OK:
                    DialogResult = true;
                    return;
                case ElefabDialoglViewModel.MSG_CANCEL:
                    Close();
                    return;
            }
        }

        /// <summary>
        /// Returns an empty string once Dispose has cleared the view model.
        /// </summary>
        public string GetUri()
        {
            if (vm == null) return string.Empty;
            return vm.Uri;
        }

        bool? Renrano.Interface.UI.IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }
    }
}
