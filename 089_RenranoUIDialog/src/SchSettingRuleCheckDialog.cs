/*
 * Shows a project's rule-check switches (SOLDAFEN, DRC, FRC) through a view model and writes them
 * back into the project's rule-check settings. Every button action reaches this window as a
 * message on a private Messenger, and the listener dispatches it by action value. Ok writes the
 * check boxes into the settings and ends the dialog with a true result, while Cancel only closes
 * it. Before the SOLDAFEN, DRC or rule sub-dialog opens, the current check boxes are written to
 * the settings, and once it closes the view model is refreshed from them.
 */
namespace Renrano.UI.Dialog
{
    using System;
    using Renrano.Data;
    using Renrano.Interface;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Wpf;
    using Renrano.UserControlLibrary.Resources.CustomWindow;

    public partial class SchSettingRuleCheckDialog : RenranoWindow, IDisposable, ISchSettingRuleCheckDialog
    {
        /// <summary>
        /// Source of the parent project, whose rule-check settings this dialog edits and which is
        /// handed on to the sub-dialogs.
        /// </summary>
        IDataCore _disposed_sch;
        RuleCheckDialogViewModel _model;
        /// <summary>
        /// The same settings object is given to the view model at construction, so writes here and
        /// reads there refer to one instance.
        /// </summary>
        ProjectEnvironmentRuleCheck _environment_rulecheck;
        /// <summary>
        /// Created per dialog and shared with the view model, which posts its actions through it.
        /// </summary>
        Messenger _messenger;

        public SchSettingRuleCheckDialog(IDataCore sch)
        {
            this.InitializeComponent();

            this._disposed_sch = sch;
            this._environment_rulecheck = sch.ParentProject.ProjectEnvironment.RuleCheck;

            this._messenger = new Messenger();
            // Every MessageBase sent on this messenger reaches the listener, which does its own
            // filtering.
            this._messenger.Register<MessageBase>(
                            this, true,
                            this._messenger_listener);

            // Passing the messenger in is what lets the view model's actions reach
            // _messenger_listener.
            this.DataContext = this._model = new RuleCheckDialogViewModel(this._disposed_sch.ParentProject.ProjectEnvironment.RuleCheck, this._messenger);
        }

        public void Dispose()
        {
            /*************************************
             * dispose initial
             *************************************/
            this._model.SafeDispose();
        }

        private void _messenger_listener(MessageBase msg)
        {
            // Only messages whose Sender is the bound view model are handled; anything else is
            // ignored.
            if (this.DataContext != msg.Sender) return;

            RuleCheckDialogViewModel.RuleCheckAction message;
            // Target must be a boxed RuleCheckAction: a null Target or one of another type makes
            // this cast throw.
            message = (RuleCheckDialogViewModel.RuleCheckAction)msg.Target;

            // Action values not listed below fall through and do nothing.
            switch (message)
            {
                case RuleCheckDialogViewModel.RuleCheckAction.Ok: this._message_ok(); break;
                case RuleCheckDialogViewModel.RuleCheckAction.Cancel: this._message_cancel(); break;
                case RuleCheckDialogViewModel.RuleCheckAction.SoldafenSetting: this._message_soldafen_setting(); break;
                case RuleCheckDialogViewModel.RuleCheckAction.DrcSetting: this._message_drc_setting(); break;
                case RuleCheckDialogViewModel.RuleCheckAction.FrcSetting: this._message_frc_setting(); break;
                case RuleCheckDialogViewModel.RuleCheckAction.CheckSetting: this._message_rule_setting(); break;
            }
        }

        private void _message_ok()
        {
            // Settings are written before DialogResult is set, because setting DialogResult on a
            // modal WPF window closes it.
            this._view_to_setting();
            this.DialogResult = true;
        }

        private void _message_cancel()
        {
            // Nothing is written here, but values already saved before a sub-dialog opened stay in
            // the settings.
            this.Close();
        }

        private void _message_soldafen_setting()
        {
            this._setting_ercdrc(Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.SOLDAFENHeader);
        }

        private void _message_drc_setting()
        {
            this._setting_ercdrc(Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.DRCHeader);
        }

        private void _message_rule_setting()
        {
            this._setting_ercdrc(Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.SCHRuleCheckHeader);
        }

        /// <summary>
        /// Writing first lets the sub-dialog start from the current check boxes, and reloading
        /// afterwards keeps the view in step with whatever that dialog left in the settings.
        /// </summary>
        private void _setting_ercdrc(Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType type)
        {
            this._view_to_setting();
            using IAbstractSettingDialog dialog = RenranoModule.UIDialog.AbstractSettingDialog_Create(this._disposed_sch, type);
            dialog.ShowDialog();
            // This runs before the using declaration disposes the sub-dialog at the end of the
            // method.
            this._setting_to_view();
        }

        /// <summary>
        /// Unlike the SOLDAFEN, DRC and rule dialogs, this one neither saves the check boxes before
        /// opening nor reloads them afterward.
        /// </summary>
        private void _message_frc_setting()
        {
            using ProjectSettingDialog frc_dialog = new ProjectSettingDialog(this._disposed_sch.ParentProject, Interface.UI.Dialog.Type.AbstractSettingDialog_StartupType.Project, Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.FRCHeader);
            frc_dialog.ShowDialog();
        }

        private void _view_to_setting()
        {
            // SOLDAFEN and DRC share IsLimitedNormal, so both are written together or not at all.
            if (this._model.IsLimitedNormal.Value == false)
            {
                this._environment_rulecheck.EnableSOLDAFEN = this._model.IsCheckedSOLDAFEN.Value;
                this._environment_rulecheck.EnableDRC = this._model.IsCheckedDRC.Value;
            }
            // FRC is governed by its own limit flag, so it can be written while SOLDAFEN and DRC
            // are skipped, or the other way round.
            if (this._model.IsLimitedForce.Value == false)
            {
                this._environment_rulecheck.EnableFRC = this._model.IsCheckedFRC.Value;
            }
        }

        private void _setting_to_view()
        {
            // Hands the settings object back to the view model so its check boxes reflect the
            // stored values.
            this._model.UpdateSetting(this._environment_rulecheck);
        }
    }
}
