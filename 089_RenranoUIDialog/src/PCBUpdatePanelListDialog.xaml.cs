/*
 * Hosts a WPF dialog whose view model holds the panel list, and reacts to that view model through
 * a private messenger. Messages sent by the view model or by one of its list items can hide or
 * show the window, close it, or close it with a true result. GetUpdate and GetReplace then give
 * the caller the panels to update and the replacement entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Resources;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Panel = Renrano.Data.PCB.Panel;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PCBUpdatePanelListDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBUpdatePanelListDialog : RenranoWindow, IPCBUpdatePanelListDialog
    {
        private PCBUpdatePanelViewModels _viewModel;
        private Messenger _messenger;

        public PCBUpdatePanelListDialog(IPCBDataCore window, List<Panel> panels)
        {
            _messenger = new Messenger();
            // The messenger is registered before the view model receives it, so its first messages
            // already reach the listener.
            this._messenger.Register<MessageBase>(this, true, this._messenger_listerner);
            _viewModel = new PCBUpdatePanelViewModels(window, panels, _messenger);
            InitializeComponent();

            DataContext = _viewModel;
        }

        public override bool DoOk()
        {
            return base.DoOk();
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        void _messenger_listerner(MessageBase msg)
        {
            // ViewModel または個々のリストからの通知
            if (Equals(this.DataContext, msg.Sender) || _viewModel.ListPanelPCBItem.Contains(msg.Sender))
            {
                switch (msg.Target.ToStringOrEmpty())
                {
                    case RenranoMessages.Unhide:
                        this.Unhide();
                        break;
                    case RenranoMessages.Hide:
                        this.Hide();
                        break;
                    // Closes without setting a result, unlike Completed.
                    case RenranoMessages.ExitSelf:
                        this.Close();
                        break;
                    case RenranoMessages.Completed:
                        // The result is set before Close so the caller sees true.
                        this.DialogResult = true;
                        this.Close();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Read results before Dispose, which sets the view model reference to null.
        /// </summary>
        public List<Panel> GetUpdate() => this._viewModel.GetUpdate();

        public List<Pair<Panel, string, string, string>> GetReplace() => this._viewModel.GetReplace();

        void IDisposable.Dispose()
        {
            // The DataContext is cleared along with the field so bindings let go of the view model
            // before DeepDispose.
            this.DataContext = _viewModel = null;
            this.DeepDispose();
        }

        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
