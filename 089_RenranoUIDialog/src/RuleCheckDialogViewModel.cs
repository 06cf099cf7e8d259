/*
 * Backs the rule-check dialog by extending a shared rule-check view model with commands. Each
 * command, when executed, does not act itself but sends a MessageBase tagged with a
 * RuleCheckAction through the injected Messenger. OK is enabled only while at least one of the
 * IsLimitedNormal and IsLimitedForce flags is false. UpdateSetting lets a caller push the
 * SOLDAFEN, DRC and FRC enable flags back into the bound checkboxes after construction.
 */
using Renrano.Data;
using Renrano.Utility.Wpf;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Linq;
using System.Reactive.Linq;

internal sealed class RuleCheckDialogViewModel : RuleCheckViewModelBase
{
    #region コンストラクタ

    /// <summary>
    /// _messenger is stored before any command is subscribed, since every handler sends through it.
    /// </summary>
    public RuleCheckDialogViewModel(ProjectEnvironmentRuleCheck rule_check, Messenger messenger) : base(rule_check)
    {
        _messenger = messenger;
        {
            var outputs = new ReactiveProperty<bool>[] { IsLimitedNormal, IsLimitedForce };
            // CombineLatest emits the current flag pair whenever either flag changes. For example,
            // Normal true and Force false gives Any(!y) true, so OK is enabled, while both true
            // disables it.
            var observable = Observable.CombineLatest(outputs).Select(x => x.Any(y => !y));
            OkCommand = observable.ToReactiveCommand();
        }
        CancelCommand = new ReactiveCommand().AddTo(_composite_disposable);
        SoldafenSettingCommand = new ReactiveCommand().AddTo(_composite_disposable);
        DrcSettingCommand = new ReactiveCommand().AddTo(_composite_disposable);
        FrcSettingCommand = new ReactiveCommand().AddTo(_composite_disposable);
        CheckSettingCommand = new ReactiveCommand().AddTo(_composite_disposable);

        OkCommand.Subscribe(_ok);
        CancelCommand.Subscribe(_cancel);
        SoldafenSettingCommand.Subscribe(_soldafen_setting);
        DrcSettingCommand.Subscribe(_drc_setting);
        FrcSettingCommand.Subscribe(_frc_setting);
        CheckSettingCommand.Subscribe(_check_setting);
    } 
    #endregion

    #region プロパティ

    private Messenger _messenger;
    public ReactiveCommand OkCommand { get; }
    public ReactiveCommand CancelCommand { get; }
    public ReactiveCommand SoldafenSettingCommand { get; }
    public ReactiveCommand DrcSettingCommand { get; }
    public ReactiveCommand FrcSettingCommand { get; }
    public ReactiveCommand CheckSettingCommand { get; }
    #endregion

    #region 公開メソッド

    /// <summary>
    /// Only the three enable flags are copied; no other value of rule_check is read here.
    /// </summary>
    public void UpdateSetting(ProjectEnvironmentRuleCheck rule_check)
    {
        IsCheckedSOLDAFEN.Value = rule_check.EnableSOLDAFEN;
        IsCheckedDRC.Value = rule_check.EnableDRC;
        IsCheckedFRC.Value = rule_check.EnableFRC;
    }
    #endregion

    #region Messageメソッド

    /// <summary>
    /// The view model itself is passed as the sender, so a receiver can tell which instance raised
    /// the action.
    /// </summary>
    void _send_message(RuleCheckAction type)
    {
        _messenger.Send(new MessageBase(this, type));
    }
    private void _ok()
    {
        _send_message(RuleCheckAction.Ok);
    }

    private void _cancel()
    {
        _send_message(RuleCheckAction.Cancel);
    }

    private void _soldafen_setting()
    {
        _send_message(RuleCheckAction.SoldafenSetting);
    }

    private void _drc_setting()
    {
        _send_message(RuleCheckAction.DrcSetting);
    }

    private void _frc_setting()
    {
        _send_message(RuleCheckAction.FrcSetting);
    }

    private void _check_setting()
    {
        _send_message(RuleCheckAction.CheckSetting);
    }

    internal enum RuleCheckAction
    {
        Ok,
        Cancel,
        SoldafenSetting,
        DrcSetting,
        FrcSetting,
        CheckSetting
    }

    #endregion
}
