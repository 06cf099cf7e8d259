using System;
using System.ComponentModel;
using System.Reactive.Disposables;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data.PCB;
using Renrano.Utility.Const;
using Renrano.Type;

/// <summary>
/// Board rule-check switches (in no file; base of PcbRuleCheckViewModel2 and the model of PCBRuleCheckSettingPanel):
/// DRC/MRC/FRC and online DRC type read from the board's rule-check setting; the callers write them back.
/// IsLimitedNormal (DRC and MRC) and IsLimitedForce (FRC) follow the edition limit: in the community edition these
/// checks are limited (as AbstractDRCSettingPanel disables itself there), so they stay as stored.
/// </summary>
public class RuleCheckViewModel : INotifyPropertyChanged, IDisposable
{
    protected CompositeDisposable CompositeD { get; } = new CompositeDisposable();

    public ReactiveProperty<bool> IsCheckedDRC { get; }
    public ReactiveProperty<bool> IsCheckedMRC { get; }
    public ReactiveProperty<bool> IsCheckedFRC { get; }
    public ReactiveProperty<OnlineDRCType> OnlineDRCType { get; }
    public ReactiveProperty<bool> IsLimitedNormal { get; }
    public ReactiveProperty<bool> IsLimitedForce { get; }

    public event PropertyChangedEventHandler PropertyChanged;

    public RuleCheckViewModel(PcbEnvironmentRuleCheck rule_check)
    {
        IsCheckedDRC = new ReactiveProperty<bool>(rule_check.EnableDRC).AddTo(CompositeD);
        IsCheckedMRC = new ReactiveProperty<bool>(rule_check.EnableMRC).AddTo(CompositeD);
        IsCheckedFRC = new ReactiveProperty<bool>(rule_check.EnableFRC).AddTo(CompositeD);
        OnlineDRCType = new ReactiveProperty<OnlineDRCType>(rule_check.OnlineDRCType).AddTo(CompositeD);
        IsLimitedNormal = new ReactiveProperty<bool>(ApplicationRole.IsCommunity()).AddTo(CompositeD);
        IsLimitedForce = new ReactiveProperty<bool>(ApplicationRole.IsCommunity()).AddTo(CompositeD);
        IsCheckedDRC.Subscribe(_ => Raise(nameof(IsCheckedDRC))).AddTo(CompositeD);
        IsCheckedMRC.Subscribe(_ => Raise(nameof(IsCheckedMRC))).AddTo(CompositeD);
        IsCheckedFRC.Subscribe(_ => Raise(nameof(IsCheckedFRC))).AddTo(CompositeD);
        OnlineDRCType.Subscribe(_ => Raise(nameof(OnlineDRCType))).AddTo(CompositeD);
    }

    protected void Raise(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

    public void Dispose() => CompositeD.Dispose();
}
