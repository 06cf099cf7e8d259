/*
 * Mirrors one TextAngle as editable reactive state: an enabled flag, four angle flags, a mirror
 * flag and a layer list. The layer list is filtered by ToNormalizeSettingLayerDefs against the
 * layer stack. ToSetting builds a fresh TextAngle from the current values, and Dispose releases
 * the layer collection and every property registered in Disposables.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Disposables;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    /// <summary>
    /// 部品表文字原点設定用データクラス
    /// </summary>
    public class SettingTextAngle : IDisposable
    {
        // Enabled
        public ReactiveProperty<bool> Enabled { get; }

        // 層一覧
        public ReactiveProperty<ReactiveCollection<SettingLayerDef>> LayerTypes { get; }

        // 角度0
        public ReactiveProperty<bool> Angle0 { get; }

        // 角度90
        public ReactiveProperty<bool> Angle90 { get; }

        // 角度180
        public ReactiveProperty<bool> Angle180 { get; }

        // 角度270
        public ReactiveProperty<bool> Angle270 { get; }

        // 原点内外
        public ReactiveProperty<bool> Mirror { get; }
        
        protected readonly CompositeDisposable Disposables = new CompositeDisposable();

        public SettingTextAngle(TextAngle angle, LayerStack layer_setting)
        {
            Enabled = new ReactiveProperty<bool>(angle.Enabled).AddTo(Disposables);
            // The outer property wraps a single collection instance, and removal commands built by
            // callers observe that instance's change events.
            LayerTypes = new ReactiveProperty<ReactiveCollection<SettingLayerDef>>(new ReactiveCollection<SettingLayerDef>()).AddTo(Disposables);
            LayerTypes.Value.AddRange(SettingLayerDef.ToNormalizeSettingLayerDefs(angle.LayerSets, layer_setting));

            // The four angle flags are independent; nothing here keeps them mutually exclusive.
            Angle0 = new ReactiveProperty<bool>(angle.Angle0).AddTo(Disposables);
            Angle90 = new ReactiveProperty<bool>(angle.Angle90).AddTo(Disposables);
            Angle180 = new ReactiveProperty<bool>(angle.Angle180).AddTo(Disposables);
            Angle270 = new ReactiveProperty<bool>(angle.Angle270).AddTo(Disposables);
            Mirror = new ReactiveProperty<bool>(angle.Mirror).AddTo(Disposables);
        }

        /// <summary>
        /// データクラスの値を実際の設定用のオブジェクトに変換する
        /// </summary>
        /// <returns></returns>
        public TextAngle ToSetting()
        {
            // Always returns a new object, so the TextAngle passed to the constructor is never
            // modified.
            TextAngle answer = new TextAngle();
            answer.Angle0 = Angle0.Value;
            answer.Angle90 = Angle90.Value;
            answer.Angle180 = Angle180.Value;
            answer.Angle270 = Angle270.Value;
            answer.Enabled = Enabled.Value;
            answer.Mirror = Mirror.Value;
            // Each row is reduced to a LayerDef, so view names and inner types are not stored.
            answer.LayerSets = new Utility.Collection.RaiseEventList<LayerDef>(LayerTypes.Value.Select(layer_set => layer_set.ToSetting()));
            return answer;
        }

        public void Dispose()
        {
            // Disposed directly because Disposables holds only the wrapping property.
            LayerTypes.Value.SafeDispose();
            Disposables.SafeDispose();
        }
    }
}
