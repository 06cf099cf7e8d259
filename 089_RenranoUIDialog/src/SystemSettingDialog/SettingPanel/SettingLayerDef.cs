/*
 * Holds one layer row for the settings dialog: layer number, layer type, display name, inner type
 * and a shape-check flag. Each of these is a ReactiveProperty registered in the instance's own
 * CompositeDisposable. Rows are built by ToNormalizeSettingLayerDefs or by the constructors, which
 * all funnel into _init. ToSetting turns a row back into a LayerDef. Equals and GetHashCode
 * compare only the number, the type and the inner type, so two rows that differ only in view name
 * or shape flag count as equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    /// <summary>
    /// 層設定のデータクラス
    /// </summary>
    public class SettingLayerDef : IDisposable
    {
        // 層番号
        public ReactiveProperty<int> LayerNumber { get; set; }

        // 層タイプ
        public ReactiveProperty<string> LayerType { get; set; }

        // 表示名
        public ReactiveProperty<string> ViewName { get; set; }

        // 内部層タイプ
        public ReactiveProperty<string> InnerType { get; set; }

        // 外形絵極考慮
        public ReactiveProperty<bool> IsCheckShape { get; set; }

        // 外形絵極考慮ツールチップ
        public string IsCheckShape_ToolTip { get; set; }

        /// <summary>
        /// 層設定をViewModelに適用できるように正規化して返す
        /// </summary>
        /// <param name="layer_defs">正規化する層設定</param>
        /// <param name="setting">層設定</param>
        /// <returns></returns>
        public static IEnumerable<SettingLayerDef> ToNormalizeSettingLayerDefs(IEnumerable<LayerDef> layer_defs, LayerStack setting)
        {
            // The query is deferred: the ExsitLayer filter and the construction run only when a
            // caller such as AddRange enumerates it. Each enumeration creates new, separately
            // disposable instances, and the lambdas share the captured LayerStack reference.
            var copy = setting;
            return
                layer_defs
                .Where(def => copy.ExsitLayer(def.LayerNo, def.LayerType))
                .Select(layer_set => new SettingLayerDef(layer_set.LayerNo, layer_set.LayerType, copy, layer_set.IsCheckShape));
        }

        // コンストラクタ
        public SettingLayerDef(int layer_number, string layer_type, LayerStack layer_setting, bool is_check_shape) : this(layer_number, layer_type, layer_setting.ToViewName(layer_number, layer_type), is_check_shape) { }
        /// <summary>
        /// Field initializers run before any constructor body, so Disposables already exists when
        /// _init registers the properties.
        /// </summary>
        protected readonly CompositeDisposable Disposables = new CompositeDisposable();
        public SettingLayerDef(int layer_number, string layer_type, string view_name, bool is_check_shape)
        {
            // Rows built this way get an empty inner type, which Equals treats as different from a
            // null one.
            this._init(layer_number, layer_type, view_name, is_check_shape, string.Empty);
        }

        public SettingLayerDef(int layer_number, string layer_type, string inner_type, string view_name)
        {
            // This overload always sets the shape-check flag to true and does not look up a view
            // name.
            this._init(layer_number, layer_type, view_name, true, inner_type);
        }

        //初期化用関数
        void _init(int layer_number, string layer_type, string view_name, bool is_check_shape, string inner_type)
        {
            // The setters are public, so assigning a new property later would leave the old one in
            // Disposables and the new one untracked.
            LayerNumber = new ReactiveProperty<int>(layer_number).AddTo(Disposables);
            LayerType = new ReactiveProperty<string>(layer_type).AddTo(Disposables);
            ViewName = new ReactiveProperty<string>(view_name).AddTo(Disposables);
            InnerType = new ReactiveProperty<string>(inner_type).AddTo(Disposables);
            IsCheckShape = new ReactiveProperty<bool>(is_check_shape).AddTo(Disposables);

            // The tooltip text is fetched once per instance, when the row is created.
            IsCheckShape_ToolTip = Renrano_.Message(LM.ToolTip.IsCheckShape);
        }

        /// <summary>
        /// 層設定らしい形に変換
        /// </summary>
        /// <returns></returns>
        public LayerDef ToSetting()
        {
            // Only the number, the type and the shape flag survive the conversion; the view name
            // and the inner type are dropped.
            return new LayerDef
            {
                LayerNo = LayerNumber.Value,
                LayerType = LayerType.Value,
                IsCheckShape = IsCheckShape.Value,
            };
        }
        /// <summary>
        /// 層設定のリストの差分計算用。この辺いじらないでください。
        /// </summary>
        /// <returns></returns>
        public Pair<int, string, string, string> ToPair()
        {
            // Unlike Equals, the pair also carries ViewName, so rows that are equal here may still
            // give different pairs.
            return new Pair<int, string, string, string>(LayerNumber.Value, LayerType.Value, InnerType.Value, ViewName.Value);
        }
        public override int GetHashCode()
        {
            // XORs the current values, with a null InnerType contributing 0. Because it reads live
            // properties, changing LayerNumber while a row sits in a hash-based collection changes
            // its bucket.
            return LayerNumber.Value.GetHashCode() ^ LayerType.Value.GetHashCode() ^ (InnerType.Value?.GetHashCode() ?? 0);
        }
        public override bool Equals(object obj)
        {
            // A null argument or one that is not a SettingLayerDef gives false.
            var L = obj as SettingLayerDef;
            if (L == null)
            {
                return false;
            }
            // String != compares by value, so layer type and inner type comparisons also handle
            // null without throwing.
            if (L.LayerNumber.Value != LayerNumber.Value)
            {
                return false;
            }
            if (L.LayerType.Value != LayerType.Value)
            {
                return false;
            }
            if (L.InnerType.Value != InnerType.Value)
            {
                return false;
            }

            return true;
        }

        public void Dispose()
        {
            Disposables.SafeDispose();
        }
    }
}
