/*
 * Edits a PCB's DRC, MRC and FRC enable flags through PcbRuleCheckViewModel2 in a modal window.
 * The view model posts SettingMessage values on a private Messenger, and the listener turns each
 * one into closing the window, writing the checkboxes into PcbEnvironmentRuleCheck, or opening a
 * nested settings dialog. Around the DRC, MRC and rule-check sub-dialogs, the checkboxes are
 * written to the rule check first, and the view model is reloaded from it afterwards.
 */
using System;
using System.Windows;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
  public partial class PcbSettingRuleCheckDialog : RenranoWindow, IDisposable, IPcbSettingRuleCheckDialog
  {
    private IPCBDataCore core;
    private PcbRuleCheckViewModel2 viewModel;
    private Messenger msg;
    private PcbEnvironmentRuleCheck ruleCheck;

    public PcbSettingRuleCheckDialog(IPCBDataCore pcb)
    {
      this.InitializeComponent();
      this.core = pcb;
      // This is read through the same path the view model is built from, and _view_to_setting
      // writes into it directly, with no separate commit step.
      this.ruleCheck = pcb.Environment.DesignRule.RuleCheck;
      this.msg = new Messenger();
      this.msg.Register<MessageBase>((object) this, true, new Action<MessageBase>(this._messenger_listener));
      this.DataContext = (object) (this.viewModel = new PcbRuleCheckViewModel2(this.core.Environment.DesignRule.RuleCheck, this.msg));
    }

    public void Dispose()
    {
      this.viewModel.SafeDispose();
    }

    private void _messenger_listener(MessageBase msg)
    {
      if (this.DataContext != msg.Sender)
        return;
      // Target is cast straight to the enum, so every message this window accepts must carry a
      // SettingMessage as its Target or the cast throws.
      switch ((PcbRuleCheckViewModel2.SettingMessage) msg.Target)
      {
        case PcbRuleCheckViewModel2.SettingMessage.Ok:
          this._message_ok();
          break;
        case PcbRuleCheckViewModel2.SettingMessage.Cancel:
          this._message_cancel();
          break;
        case PcbRuleCheckViewModel2.SettingMessage.DrcSetting:
          this._message_drc_setting();
          break;
        case PcbRuleCheckViewModel2.SettingMessage.MrcSetting:
          this._message_mrc_setting();
          break;
        case PcbRuleCheckViewModel2.SettingMessage.FrcSetting:
          this._message_frc_setting();
          break;
        case PcbRuleCheckViewModel2.SettingMessage.CheckSetting:
          this._message_rule_setting();
          break;
      }
    }

    private void _message_ok()
    {
      // The cancel path skips this copy, but values copied before a sub-dialog opened stay in
      // ruleCheck.
      this._view_to_setting();
      this.DialogResult = new bool?(true);
    }

    private void _message_cancel() => this.Close();

    private void _message_drc_setting()
    {
      this._setting_drcmrc(AbstractSettingDialog_SettingType.PCBDRCHeader);
    }

    private void _message_mrc_setting()
    {
      this._setting_drcmrc(AbstractSettingDialog_SettingType.PCBMRCHeader);
    }

    private void _message_rule_setting()
    {
      this._setting_drcmrc(AbstractSettingDialog_SettingType.PCBRuleCheckHeader);
    }

    private void _setting_drcmrc(AbstractSettingDialog_SettingType type)
    {
      // Writing first lets the sub-dialog start from the current checkboxes. The ShowDialog result
      // is not checked, and the view model is reloaded from ruleCheck after the sub-dialog closes
      // either way.
      this._view_to_setting();
      using (DrcMrcSettingDialog drcMrcSettingDialog = new DrcMrcSettingDialog(this.core, type))
      {
        drcMrcSettingDialog.ShowDialog();
        this._setting_to_view();
      }
    }

    private void _message_frc_setting()
    {
      // FRC settings open in the project-level dialog, and no copy to or from the view model
      // happens around it.
      using (ProjectSettingDialog projectSettingDialog = new ProjectSettingDialog(this.core.ParentProject, AbstractSettingDialog_StartupType.PCB, AbstractSettingDialog_SettingType.FRCHeader))
        projectSettingDialog.ShowDialog();
    }

    private void _view_to_setting()
    {
      // If IsLimitedNormal is true, DRC and MRC stay unchanged; if IsLimitedForce is true, FRC
      // stays unchanged. For example, with only IsLimitedNormal set, only EnableFRC is written.
      if (!this.viewModel.IsLimitedNormal.Value)
      {
        this.ruleCheck.EnableDRC = this.viewModel.IsCheckedDRC.Value;
        this.ruleCheck.EnableMRC = this.viewModel.IsCheckedMRC.Value;
      }
      if (this.viewModel.IsLimitedForce.Value)
        return;
      this.ruleCheck.EnableFRC = this.viewModel.IsCheckedFRC.Value;
    }

    private void _setting_to_view() => this.viewModel.UpdateSetting(this.ruleCheck);

    bool? IDialog.DialogResult
    {
      get => base.DialogResult;
      set => base.DialogResult = value;
    }
  }
}
