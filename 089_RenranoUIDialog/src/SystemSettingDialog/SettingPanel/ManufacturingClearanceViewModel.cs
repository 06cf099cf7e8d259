/*
 * Edits the manufacturing clearance rule of a PCB environment through reactive bindings. The
 * constructor copies the rule's clearance pairs and its silk, regist and board layer sets into
 * working collections of Clearance wrappers and SettingLayerDef items. Edits stay local until
 * SaveSetting writes snapshots of them back into the environment's manufacturing rule. The remove
 * commands follow the size of their layer lists, and Dispose releases the subscriptions gathered
 * in a shared CompositeDisposable.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    public class ManufacturingClearanceViewModel : RuleBaseViewModel, IDisposable
    {
        /// <summary>
        /// 静的なため、前回何を選択していたか記憶して、保持する
        /// </summary>
        private static int StaticSelectedIndex = 0;

        /// <summary>
        /// SelectedIndex starts from the static StaticSelectedIndex and writes every change back to
        /// it. The value is therefore shared by all instances, and a newly built view model reopens
        /// on the last selected index.
        /// </summary>
        public ReactiveProperty<int> SelectedIndex { get; }

        public ReactiveProperty<bool> CheckSameFootprint { get; }

        public ReactiveProperty<ReactiveCollection<Clearance>> Clearance { get; }

        public ReactiveProperty<ReactiveCollection<SettingLayerDef>> SilkLayerTypes { get; }

        public string IsCheckShape_ToolTip { get; }

        public ReactiveCommand AddSilkLayer { get; }

        public ReactiveCommand RemoveSilkLayer { get; }

        public ReactiveProperty<ReactiveCollection<SettingLayerDef>> RegistLayerTypes { get; }

        public ReactiveCommand AddRegistLayer { get; }

        public ReactiveCommand RemoveRegistLayer { get; }

        public ReactiveProperty<ReactiveCollection<SettingLayerDef>> BoardLayerTypes { get; }

        public ReactiveCommand AddBoardLayer { get; }

        public ReactiveCommand RemoveBoardLayer { get; }

        /// <summary>
        /// 内部でサブスクリプションを管理するためのゴミ箱
        /// </summary>
        protected readonly CompositeDisposable _cd = new CompositeDisposable();

        public ManufacturingClearanceViewModel(PCBEnvironment env, AbstractRule rule)
            : base(env, rule)
        {
            // The rule must be a ManufacturingClearanceRule; with any other type r is null and
            // reading r.Clearance throws.
            var r = rule as ManufacturingClearanceRule;

            #region 設定値
            var setClass = new ObservableCollection<Clearance>();
            // Each entry becomes a new Clearance built from its values, so editing the wrappers
            // does not alter the rule's own entries.
            foreach (var clear in r.Clearance)
            {
                var newClear = new Clearance(clear.Object1, clear.Object2, clear.Value);
                setClass.Add(newClear);
            }
            #endregion

            #region バインディングの実態

            SelectedIndex = new ReactiveProperty<int>(StaticSelectedIndex).AddTo(_cd);
            SelectedIndex.Subscribe(_ =>
            {
                StaticSelectedIndex = SelectedIndex.Value;
            });

            this.CheckSameFootprint = new ReactiveProperty<bool>(r.CheckSameFootprint).AddTo(_cd);

            this.Clearance = new ReactiveProperty<ReactiveCollection<Clearance>>(new ReactiveCollection<Clearance>()).AddTo(_cd);

            this.Clearance.Value.AddRange(setClass);

            this.SilkLayerTypes = new ReactiveProperty<ReactiveCollection<SettingLayerDef>>(new ReactiveCollection<SettingLayerDef>()).AddTo(_cd);
            // ToNormalizeSettingLayerDefs receives the environment's LayerSetting alongside each
            // stored layer set.
            this.SilkLayerTypes.Value.AddRange(SettingLayerDef.ToNormalizeSettingLayerDefs(r.SilkLayerSets, env.LayerSetting));

            this.RegistLayerTypes = new ReactiveProperty<ReactiveCollection<SettingLayerDef>>(new ReactiveCollection<SettingLayerDef>()).AddTo(_cd);
            this.RegistLayerTypes.Value.AddRange(SettingLayerDef.ToNormalizeSettingLayerDefs(r.RegistLayerSets, env.LayerSetting));

            this.BoardLayerTypes = new ReactiveProperty<ReactiveCollection<SettingLayerDef>>(new ReactiveCollection<SettingLayerDef>()).AddTo(_cd);
            this.BoardLayerTypes.Value.AddRange(SettingLayerDef.ToNormalizeSettingLayerDefs(r.BoardLayerSets, env.LayerSetting));

            this.AddSilkLayer = new ReactiveCommand().AddTo(_cd);
            this.AddRegistLayer = new ReactiveCommand().AddTo(_cd);
            this.AddBoardLayer = new ReactiveCommand().AddTo(_cd);

            // CombineLatest emits only once both the property and the collection's change stream
            // have produced a value, and the collection stream fires only on a change. Until then,
            // the initial Count > 0 argument sets CanExecute. Example: with no silk layers the
            // command starts disabled; adding one raises CollectionChanged, Count becomes 1 and
            // the command becomes enabled. The regist and board layer commands follow the same
            // pattern.
            this.RemoveSilkLayer = this.SilkLayerTypes
               .CombineLatest(this.SilkLayerTypes.Value.CollectionChangedAsObservable(), (x, y) => x.Count > 0)
               .ToReactiveCommand(this.SilkLayerTypes.Value.Count > 0)
               .AddTo(this._cd);

            this.RemoveRegistLayer = this.RegistLayerTypes
               .CombineLatest(this.RegistLayerTypes.Value.CollectionChangedAsObservable(), (x, y) => x.Count > 0)
               .ToReactiveCommand(this.RegistLayerTypes.Value.Count > 0)
               .AddTo(this._cd);

            this.RemoveBoardLayer = this.BoardLayerTypes
               .CombineLatest(this.BoardLayerTypes.Value.CollectionChangedAsObservable(), (x, y) => x.Count > 0)
               .ToReactiveCommand(this.BoardLayerTypes.Value.Count > 0)
               .AddTo(this._cd);

            this.IsCheckShape_ToolTip = Renrano_.Message(LM.ToolTip.ManufacturingClearanceCheckShape);
            #endregion
        }

        /// <summary>
        /// ビジネスロジックに概ね近いのでここに貼っておく。
        /// </summary>
        /// <param name="env"></param>
        public void SaveSetting(PCBEnvironment env)
        {
            // The rule is taken from the env argument, not from the rule given to the constructor.
            // Each list is replaced by a new RaiseEventList built from the working items in their
            // current order, so entries removed in the panel disappear from the rule.
            var r = env.ManufacturingRule.ManufacturingClearance;
            r.CheckSameFootprint = CheckSameFootprint.Value;
            r.Clearance = new RaiseEventList<ManufacturingClearanceRuleClearance>(this.Clearance.Value.Select(c => c.ToSetting()));
            r.SilkLayerSets = new RaiseEventList<LayerDef>(this.SilkLayerTypes.Value.Select(a => a.ToSetting()));
            r.RegistLayerSets = new RaiseEventList<LayerDef>(this.RegistLayerTypes.Value.Select(a => a.ToSetting()));
            r.BoardLayerSets = new RaiseEventList<LayerDef>(this.BoardLayerTypes.Value.Select(a => a.ToSetting()));


        }

        public void Dispose()
        {
            // The clearance collection is disposed before the shared subscriptions.
            this.Clearance.Value.SafeDispose(false);
            this._cd.SafeDispose(false);
        }
    }

    public class Clearance : IDisposable
    {
        public ReactiveProperty<string> Object1 { get; set; }

        public ReactiveProperty<string> Object2 { get; set; }

        public ReactiveProperty<long> Value { get; set; }

        /// <summary>
        /// 内部でサブスクリプションを管理するためのゴミ箱
        /// </summary>
        protected readonly CompositeDisposable _cd = new CompositeDisposable();
        /// <summary>
        /// Each property is added to _cd so Dispose releases all three together.
        /// </summary>
        public Clearance(string obj1, string obj2, long value)
        {
            this.Object1 = new ReactiveProperty<string>(obj1).AddTo(_cd);
            this.Object2 = new ReactiveProperty<string>(obj2).AddTo(_cd);
            this.Value = new ReactiveProperty<long>(value).AddTo(_cd);
        }

        /// <summary>
        /// Returns a fresh rule entry holding the current values, so later edits to this wrapper do
        /// not reach an entry that has already been saved.
        /// </summary>
        public ManufacturingClearanceRuleClearance ToSetting()
        {
            return new ManufacturingClearanceRuleClearance()
            {
                Object1 = this.Object1.Value,
                Object2 = this.Object2.Value,
                Value = this.Value.Value,
            };
        }

        public void Dispose()
        {
            _cd.SafeDispose(false);
        }
    }
}
