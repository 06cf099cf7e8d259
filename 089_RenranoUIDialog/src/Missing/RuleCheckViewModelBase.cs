using System;
using System.ComponentModel;
using System.Reactive.Disposables;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data;
using Renrano.Utility.Const;

/// <summary>
/// Schematic rule-check switches (in no file; base of RuleCheckDialogViewModel, the model of SchSettingRuleCheckDialog):
/// SOLDAFEN/DRC/FRC read from the project's rule-check setting; the dialog writes them back on OK.
/// IsLimitedNormal (SOLDAFEN and DRC) and IsLimitedForce (FRC) follow the edition limit as the board twin
/// RuleCheckViewModel does: in the community edition these checks are limited, so they stay as stored.
/// </summary>
public class RuleCheckViewModelBase : INotifyPropertyChanged, IDisposable
{
    protected CompositeDisposable _composite_disposable { get; } = new CompositeDisposable();

    public ReactiveProperty<bool> IsCheckedSOLDAFEN { get; }
    public ReactiveProperty<bool> IsCheckedDRC { get; }
    public ReactiveProperty<bool> IsCheckedFRC { get; }
    public ReactiveProperty<bool> IsLimitedNormal { get; }
    public ReactiveProperty<bool> IsLimitedForce { get; }

    public event PropertyChangedEventHandler PropertyChanged;

    public RuleCheckViewModelBase(ProjectEnvironmentRuleCheck rule_check)
    {
        IsCheckedSOLDAFEN = new ReactiveProperty<bool>(rule_check.EnableSOLDAFEN).AddTo(_composite_disposable);
        IsCheckedDRC = new ReactiveProperty<bool>(rule_check.EnableDRC).AddTo(_composite_disposable);
        IsCheckedFRC = new ReactiveProperty<bool>(rule_check.EnableFRC).AddTo(_composite_disposable);
        IsLimitedNormal = new ReactiveProperty<bool>(ApplicationRole.IsCommunity()).AddTo(_composite_disposable);
        IsLimitedForce = new ReactiveProperty<bool>(ApplicationRole.IsCommunity()).AddTo(_composite_disposable);
        IsCheckedSOLDAFEN.Subscribe(_ => Raise(nameof(IsCheckedSOLDAFEN))).AddTo(_composite_disposable);
        IsCheckedDRC.Subscribe(_ => Raise(nameof(IsCheckedDRC))).AddTo(_composite_disposable);
        IsCheckedFRC.Subscribe(_ => Raise(nameof(IsCheckedFRC))).AddTo(_composite_disposable);
    }

    protected void Raise(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

    public void Dispose() => _composite_disposable.Dispose();
}
