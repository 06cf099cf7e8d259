/*
 * Turns a reference-surface rule into editable reactive state for the dialog. The constructor
 * reads the rule's top and bottom enabled flags. It loads each side's layer list through
 * SettingLayerDef.ToNormalizeSettingLayerDefs, which keeps only the entries that pass the layer
 * stack's ExsitLayer check. Each remove command is enabled only while its side's collection holds
 * items. SaveSetting writes the flags and converted layers into env.ManufacturingRule.Reference,
 * and Dispose releases the collections and then everything registered in Disposables.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    /// <summary>
    /// 部品表基準表面設定用VM
    /// </summary>
    public class ReferenceViewModel : RuleBaseViewModel, IDisposable
    {
        public ReactiveProperty<bool> IsEnabledTop { get; }
        public ReactiveProperty<ReactiveCollection<SettingLayerDef>> TopLayerTypes { get; }
        public ReactiveProperty<bool> IsEnabledBottom { get; }
        public ReactiveProperty<ReactiveCollection<SettingLayerDef>> BottomLayerTypes { get; }
        public ReactiveCommand AddTopLayer { get; }
        public ReactiveCommand RemoveTopLayer { get; }
        public ReactiveCommand AddBottomLayer { get; }
        public ReactiveCommand RemoveBottomLayer { get; }
        protected readonly CompositeDisposable Disposables = new CompositeDisposable();

        public ReferenceViewModel(PCBEnvironment env, AbstractRule rule) : base(env, rule)
        {
            // The rule passed in must be a ReferenceRule; any other type makes rule_ null and the
            // next line throws.
            var rule_ = rule as ReferenceRule;
            IsEnabledTop = new ReactiveProperty<bool>(rule_.IsEnabledTop).AddTo(Disposables);
            IsEnabledBottom = new ReactiveProperty<bool>(rule_.IsEnabledBottom).AddTo(Disposables);
            // The remove commands below subscribe to this exact collection instance, so replacing
            // Value with a new collection would leave them watching the old one.
            TopLayerTypes = new ReactiveProperty<ReactiveCollection<SettingLayerDef>>(new ReactiveCollection<SettingLayerDef>()).AddTo(Disposables);
            BottomLayerTypes = new ReactiveProperty<ReactiveCollection<SettingLayerDef>>(new ReactiveCollection<SettingLayerDef>()).AddTo(Disposables);
            TopLayerTypes.Value.AddRange(SettingLayerDef.ToNormalizeSettingLayerDefs(rule_.TopLayerSets, env.LayerSetting));
            BottomLayerTypes.Value.AddRange(SettingLayerDef.ToNormalizeSettingLayerDefs(rule_.BottomLayerSets, env.LayerSetting));
            
            // The add commands have no CanExecute source, so they are always executable; no
            // handler is attached here.
            AddTopLayer = new ReactiveCommand().AddTo(Disposables);
            AddBottomLayer = new ReactiveCommand().AddTo(Disposables);
            // CombineLatest needs a value from both sources, and the collection's change stream
            // emits only on edits. Until the first edit, the initial state comes from the
            // ToReactiveCommand argument. Example: two layers are loaded, so the command starts
            // enabled; removing both fires a change with Count 0, which disables it.
            RemoveTopLayer = TopLayerTypes.CombineLatest(
                TopLayerTypes.Value.CollectionChangedAsObservable(),
                (x, y) => x.Count > 0
                ).ToReactiveCommand(TopLayerTypes.Value.Count > 0).AddTo(Disposables);
            RemoveBottomLayer = BottomLayerTypes.CombineLatest(
                BottomLayerTypes.Value.CollectionChangedAsObservable(),
                (x, y) => x.Count > 0
                ).ToReactiveCommand(BottomLayerTypes.Value.Count > 0).AddTo(Disposables);

        }

        /// <summary>
        /// Writes into env.ManufacturingRule.Reference rather than the rule given to the
        /// constructor, and replaces both layer lists with new RaiseEventList instances instead of
        /// editing them in place.
        /// </summary>
        public void SaveSetting(PCBEnvironment env)
        {
            var rule_ = env.ManufacturingRule.Reference;
            rule_.IsEnabledTop = IsEnabledTop.Value;
            rule_.IsEnabledBottom = IsEnabledBottom.Value;
            rule_.TopLayerSets = new Utility.Collection.RaiseEventList<LayerDef>(TopLayerTypes.Value.Select(a => a.ToSetting()));
            rule_.BottomLayerSets = new Utility.Collection.RaiseEventList<LayerDef>(BottomLayerTypes.Value.Select(a => a.ToSetting()));
        }

        public void Dispose()
        {
            // The collections are disposed explicitly because Disposables holds only the
            // ReactiveProperty wrappers around them.
            TopLayerTypes.Value.SafeDispose();
            BottomLayerTypes.Value.SafeDispose();
            Disposables.SafeDispose();
        }
    }
}
