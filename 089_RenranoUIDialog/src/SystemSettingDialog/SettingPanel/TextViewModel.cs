/*
 * Edits a text rule's two TextAngle entries: index 0 feeds the top editor and index 1 the bottom.
 * Each remove command is enabled only while its side's layer collection has items. SaveSetting
 * writes both entries back, in the same order, into env.ManufacturingRule.Text.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    /// <summary>
    /// 部品表文字原点設定用VM
    /// </summary>
    public class TextViewModel : RuleBaseViewModel, IDisposable
    {
        public ReactiveProperty<SettingTextAngle> TopTextAngle { get; }
        public ReactiveProperty<SettingTextAngle> BottomTextAngle { get; }
        public ReactiveCommand AddTopLayer { get; }
        public ReactiveCommand RemoveTopLayer { get; }
        public ReactiveCommand AddBottomLayer { get; }
        public ReactiveCommand RemoveBottomLayer { get; }
        protected readonly CompositeDisposable Disposables = new CompositeDisposable();

        public TextViewModel(PCBEnvironment env, AbstractRule rule) : base(env, rule)
        {
            // The rule must be a TextRule; otherwise rule_ is null and reading TextAngle throws.
            var rule_ = rule as TextRule;
            AddTopLayer = new ReactiveCommand().AddTo(Disposables);
            AddBottomLayer = new ReactiveCommand().AddTo(Disposables);
            TopTextAngle = new ReactiveProperty<SettingTextAngle>(new SettingTextAngle(rule_.TextAngle.At(0), env.LayerSetting)).AddTo(Disposables);
            BottomTextAngle = new ReactiveProperty<SettingTextAngle>(new SettingTextAngle(rule_.TextAngle.At(1), env.LayerSetting)).AddTo(Disposables);

            // Same gating as the reference view model: the initial Count sets the starting state,
            // and later collection changes re-evaluate Count > 0.
            RemoveTopLayer = TopTextAngle.Value.LayerTypes.CombineLatest(
                TopTextAngle.Value.LayerTypes.Value.CollectionChangedAsObservable(),
                (x, y) => x.Count > 0
                ).ToReactiveCommand(TopTextAngle.Value.LayerTypes.Value.Count > 0).AddTo(Disposables);
            RemoveBottomLayer = BottomTextAngle.Value.LayerTypes.CombineLatest(
                BottomTextAngle.Value.LayerTypes.Value.CollectionChangedAsObservable(),
                (x, y) => x.Count > 0
                ).ToReactiveCommand(BottomTextAngle.Value.LayerTypes.Value.Count > 0).AddTo(Disposables);

        }

        public void SaveSetting(PCBEnvironment env)
        {
            var rule_ = env.ManufacturingRule.Text;
            // The new list holds exactly these two entries, so any further entries in the loaded
            // rule are not carried over.
            rule_.TextAngle = new Utility.Collection.RaiseEventList<TextAngle>(new TextAngle[] { TopTextAngle.Value.ToSetting(), BottomTextAngle.Value.ToSetting() });
        }

        public void Dispose()
        {
            Disposables.SafeDispose();
        }
    }
}
