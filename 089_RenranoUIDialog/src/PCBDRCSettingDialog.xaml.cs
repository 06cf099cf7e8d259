/*
 * Shows a PCB's design-rule and manufacturing-rule check settings in two editor controls and lets
 * the user choose which check to run. The constructor stores the board and the requested check
 * kind, creates a messenger, and hands that messenger to the view model, which uses it to report
 * commands to this window. The listener turns those commands into actions: closing, opening the
 * detailed settings dialog, reloading the editors, or committing one editor and closing with a
 * true result. After the dialog closes, the caller reads ExecType to learn which check was chosen.
 */
using Renrano.Command.PCB;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PCBDRCSettingDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBDRCSettingDialog : RenranoWindow, IPCBDRCSettingDialog
    {

        private PCBDRCSettingDialogViewModel viewModel;
        private Messenger _messenger;
        private IPCBDataCore _pcb = null;

        /// <summary>
        /// Starts as the kind passed to the constructor and is overwritten when the user picks a
        /// check, so ExecType gives the final choice once the dialog has closed.
        /// </summary>
        private PCBDRCSettingDialog_DrcMrcExecType _execType;
        public Renrano.Interface.UI.Dialog.Type.PCBDRCSettingDialog_DrcMrcExecType ExecType => _execType;

        public PCBDRCSettingDialog(IPCBDataCore pcb, PCBDRCSettingDialog_DrcMrcExecType type)
        {
            this.InitializeComponent();

            this._pcb = pcb;
            this._execType = type;

            _messenger = new Messenger();
            // The listener is registered before the view model receives the messenger, so it is
            // already in place when the view model starts sending.
            _messenger.Register<MessageBase>(this, true, this._messenger_listener);

            this.viewModel = new PCBDRCSettingDialogViewModel(this._pcb, _messenger);
            this.DataContext = this.viewModel;
            this.init();
        }

        #region プライベート メソッド

        private void init()
        {
            // Both editors are loaded from the board's current check settings before the page is
            // selected.
            this.ctlEditDRCSetting.Initalize(this._pcb.Environment.DesignRule.Check);
            this.ctlEditMRCSetting.Initalize(this._pcb.Environment.ManufacturingRule.Check);

            // Selected 0 goes with DRC and 1 with MRC; any other kind falls back to 0 without
            // moving focus.
            switch (this._execType)
            {
                case PCBDRCSettingDialog_DrcMrcExecType.DRC:
                    this.viewModel.Selected = 0;
                    ctlDoDRC.Focus();
                    break;
                case PCBDRCSettingDialog_DrcMrcExecType.MRC:
                    this.viewModel.Selected = 1;
                    ctlDoMRC.Focus();
                    break;
                default:
                    this.viewModel.Selected = 0;
                    break;
            }

            //Communityの場合は選択式を無しに変更
            if (ApplicationRole.IsCommunity())
            {
                // Community role disables the category control, leaving the page chosen above as
                // it is.
                this.ctlCategories.IsEnabled = false;
            }
        }

        #endregion

        #region IDisposable メンバー
        /// <summary>
        /// Disposes both editors and clears the view model and DataContext; once DataContext is
        /// null, the sender check in the listener no longer matches messages from the view model.
        /// </summary>
        void IDisposable.Dispose()
        {
            this.ctlEditDRCSetting.Dispose();
            this.ctlEditDRCSetting = null;

            this.ctlEditMRCSetting.Dispose();
            this.ctlEditMRCSetting = null;

            this.viewModel = null;


            this.DataContext = null;
        }
        #endregion

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }


        public override bool DoOk()
        {
            return false;
        }
        public override bool DoCancel()
        {
            return base.DoCancel();
        }

        void _messenger_listener(MessageBase msg)
        {
            //Sender check.
            if (this.DataContext != msg.Sender) return;

            string msgid = msg.Target.ToStringOrEmpty();
            // A target equal to this string-table entry closes the dialog with a true result,
            // without committing either editor or changing ExecType.
            if (msgid == StringTable.GetString(73638))
            {
                DialogResult = true;
                return;
            }
            switch (msgid)
            {
                case "SettingCancel":
                    this.Close();
                    break;
                // Both editors are committed before the detailed dialog opens so it sees the
                // current edits. Afterwards the DRC editor is re-initialized and the MRC editor
                // re-read, so both show any values that dialog changed.
                case "SetSetting":
                    if (this._pcb != null)
                    {
                        this.ctlEditDRCSetting.Fix();
                        this.ctlEditMRCSetting.Fix();

                        using (var dlg = new DrcMrcSettingDialog(this._pcb))
                        {
                            dlg.ShowDialog();

                            this.ctlEditDRCSetting.Initalize(this._pcb.Environment.DesignRule.Check);
                            this.ctlEditMRCSetting.Read(this._pcb.Environment.ManufacturingRule.Check);
                        }
                    }
                    break;
                case "SetSettingToDefault":
                    this.ctlEditDRCSetting.Initalize(this._pcb.Environment.DesignRule.Check);
                    this.ctlEditMRCSetting.Read(this._pcb.Environment.ManufacturingRule.Check);
                    break;
                // Each run command records the check kind, commits only that check's editor, and
                // sets DialogResult to true, which closes the modal window.
                case "DesignRuleCheck":
                    this._execType = PCBDRCSettingDialog_DrcMrcExecType.DRC;
                    this.ctlEditDRCSetting.Fix();
                    DialogResult = true;
                    break;
                case "MaterialRuleCheck":
                    this._execType = PCBDRCSettingDialog_DrcMrcExecType.MRC;
                    this.ctlEditMRCSetting.Fix();
                    DialogResult = true;
                    break;
            }
        }

        #region IDialog メンバー
        System.Nullable<bool> IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        #endregion
    }
}
