/*
 * Dialog with OK, Cancel and Edit buttons that can be opened for either a general data core or a
 * PCB data core. Each constructor stores only the core it receives, leaving the other field null,
 * then hooks up the buttons and binds the window to itself. Edit sends the "SettingCancel" setting
 * command through whichever core was stored, and it does nothing if neither is set.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using System;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using WrapperClipBoard = Renrano.Data.WrapperClipBoard;

namespace Renrano.UI.Dialog
{
    public partial class TransferPCBDirectionDialog : RenranoWindow, ITransferPCBDirectionDialog
    {
        IDataCore _core;
        IPCBDataCore _pcb_core;

        public TransferPCBDirectionDialog(Interface.Manager.IDataCore core)
        {
            InitializeComponent();
            _core = core;

            AddEventlisner();
            DataContext = this;
        }

        public TransferPCBDirectionDialog(Interface.Manager.IPCBDataCore core)
        {
            InitializeComponent();
            _pcb_core = core;

            AddEventlisner();
            DataContext = this;
        }

        private void AddEventlisner()
        {
            ctlOk.Click += (a, b) => DoOk();
            ctlCancel.Click += (a, b) => DoCancel();
            ctlEdit.Click += (a, b) => DoEdit();
        }

        private void DoEdit()
        {
            // The general core is checked first, so it wins if both fields are ever set.
            if (_core != null)
                _core.CommandManager.Commands.Setting.Exucecute("SettingCancel");
            else if (_pcb_core != null)
                _pcb_core.CommandManager.Commands.Setting.Exucecute("SettingCancel");
        }
    }
}
