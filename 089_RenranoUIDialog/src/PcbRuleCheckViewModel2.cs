/*
 * Backs a PCB rule-check dialog by turning each button into a ReactiveCommand whose subscription
 * sends a SettingMessage through the shared Messenger, so whoever listens decides what each button
 * does. The OK command is enabled only while at least one of IsLimitedNormal and IsLimitedForce is
 * false. UpdateSetting copies the DRC, MRC and FRC enable flags from a rule-check object into the
 * inherited checkbox properties.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Wpf;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;

internal sealed class PcbRuleCheckViewModel2 : RuleCheckViewModel
{
    /// <summary>
    /// Each value names the button that raised a message, and the receiver tells buttons apart only
    /// by this value.
    /// </summary>
    internal enum SettingMessage
    {
        Ok,
        Cancel,
        DrcSetting,
        MrcSetting,
        FrcSetting,
        CheckSetting
    }

    #region member

    private Messenger _message;

    #endregion

    #region property

    public ReactiveCommand OkCommand { get; }

    public ReactiveCommand CancelCommand { get; }

    public ReactiveCommand DrcSettingCommand { get; }

    public ReactiveCommand MrcSettingCommand { get; }

    public ReactiveCommand FrcSettingCommand { get; }

    public ReactiveCommand CheckSettingCommand { get; }

    #endregion

    #region constructorr

    public PcbRuleCheckViewModel2(PcbEnvironmentRuleCheck rule_check, Messenger messenger) : base(rule_check)
    {
        _message = messenger;
        // CombineLatest yields true when any flag is false, so OK is enabled then: for example,
        // true and false gives true, and true and true gives false. The true argument makes OK
        // enabled before both flags have emitted.
        OkCommand = new[]
        {
            IsLimitedNormal,
            IsLimitedForce
        }
            .CombineLatest(e => e.Any(x => !x))
            .ToReactiveCommand(true);

        // These commands have no CanExecute source, so they stay enabled, and AddTo ties their
        // disposal to CompositeD.
        CancelCommand = new ReactiveCommand().AddTo(CompositeD);
        DrcSettingCommand = new ReactiveCommand().AddTo(CompositeD);
        MrcSettingCommand = new ReactiveCommand().AddTo(CompositeD);
        FrcSettingCommand = new ReactiveCommand().AddTo(CompositeD);
        CheckSettingCommand = new ReactiveCommand().AddTo(CompositeD);

        OkCommand.Subscribe(_ok_click);
        CancelCommand.Subscribe(_cancel_click);
        DrcSettingCommand.Subscribe(_drc_setting_click);
        MrcSettingCommand.Subscribe(_mrc_setting_click);
        FrcSettingCommand.Subscribe(_frc_setting_click);
        CheckSettingCommand.Subscribe(_check_setting_click);
    }

    #endregion

    #region method

    /// <summary>
    /// Only the three enable flags are read from rule_check here.
    /// </summary>
    public void UpdateSetting(PcbEnvironmentRuleCheck rule_check)
    {
        IsCheckedDRC.Value = rule_check.EnableDRC;
        IsCheckedMRC.Value = rule_check.EnableMRC;
        IsCheckedFRC.Value = rule_check.EnableFRC;
    }

    #endregion

    #region message

    private void _send_message(SettingMessage type)
    {
        // Passing this as the sender lets a listener tell which view model raised the message.
        _message.Send(new MessageBase(this, type));
    }

    private void _ok_click()
    {
        _send_message(SettingMessage.Ok);
    }

    private void _cancel_click()
    {
        _send_message(SettingMessage.Cancel);
    }

    private void _drc_setting_click()
    {
        _send_message(SettingMessage.DrcSetting);
    }

    private void _mrc_setting_click()
    {
        _send_message(SettingMessage.MrcSetting);
    }

    private void _frc_setting_click()
    {
        _send_message(SettingMessage.FrcSetting);
    }

    private void _check_setting_click()
    {
        _send_message(SettingMessage.CheckSetting);
    }

    #endregion
}
