/*
 * Represents one observable layer-assignment row: a layer number, a type name, a view name and a
 * "prefix:view" Layer string, plus a list of conversion layers assigned to it. AddAssignLayer
 * keeps that list free of duplicates and sorted by view name, and mirrors the joined names into
 * AssignLayer and AssignLayer_ToolTip for display. ClearAssignLayer empties the list and lets a
 * subclass restore a default. Equality and hashing compare only Layer and ViewName, through a key
 * built on first use.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using Renrano.Utility.Wpf;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    public class LayerAssignItem : ObservableObject
    {
        /// <summary>
        /// View names of the STEP import: the visible (UPPER) and hidden (LOWER) outline lines, assigned to a layer.
        /// </summary>
        public const string UPPER = nameof(UPPER);
        public const string LOWER = nameof(LOWER);

        public const string LayerNoPropertyName = "LayerNo";
        private int _LayerNo = default;

        public int LayerNo
        {
            get
            {
                return _LayerNo;
            }

            set
            {
                Set<int>(LayerNoPropertyName, ref _LayerNo, value);
            }
        }

        public const string LayerNamePropertyName = "LayerName";
        private string _LayerName = null;
        public string LayerName
        {
            get
            {
                return _LayerName;
            }

            set
            {
                Set<string>(LayerNamePropertyName, ref _LayerName, value);
            }
        }

        public const string ViewNamePropertyName = "ViewName";
        private string _ViewName = null;
        public string ViewName
        {
            get
            {
                return _ViewName;
            }

            set
            {
                Set<string>(ViewNamePropertyName, ref _ViewName, value);
            }
        }

        public const string LayerPropertyName = "Layer";
        private string _Layer = null;
        public string Layer
        {
            get
            {
                return _Layer;
            }

            set
            {
                Set<string>(LayerPropertyName, ref _Layer, value);
            }
        }

        public const string AssignLayerPropertyName = "AssignLayer";
        private string _AssignLayer = null;

        /// <summary>
        /// UI表示用
        /// </summary>
        public string AssignLayer
        {
            get
            {
                return _AssignLayer;
            }

            set
            {
                Set<string>(AssignLayerPropertyName, ref _AssignLayer, value);
            }
        }

        public const string AssignLayer_ToolTipPropertyName = "AssignLayer_ToolTip";
        private string _AssignLayer_ToolTip = null;

        /// <summary>
        /// UI表示用
        /// </summary>
        public string AssignLayer_ToolTip
        {
            get
            {
                return _AssignLayer_ToolTip;
            }

            set
            {
                Set<string>(AssignLayer_ToolTipPropertyName, ref _AssignLayer_ToolTip, value);
            }
        }

        /// <summary>
        /// Read-only view of the assigned layers; the list behind it is protected so subclasses can
        /// also change it.
        /// </summary>
        public IEnumerable<IConvertAssignLayer> AssignLayers => _assign_layers;
        //割り当てレイヤーを格納
        protected List<IConvertAssignLayer> _assign_layers = new List<IConvertAssignLayer>();

        //編集可能レイヤー＋データレイヤーの場合
        public LayerAssignItem(PCB.AbstractPhysicalLayer phsical_layer, PCB.AbstractLayer editable_layer)
        {
            // Layer joins the physical layer's shared name and the editable layer's view name,
            // e.g. "L1" and "Silk" give "L1:Silk"; together with ViewName it forms the equality
            // key.
            LayerNo = phsical_layer.SharedNo;
            LayerName = editable_layer.SharedName;
            ViewName = editable_layer.ViewName;
            Layer = phsical_layer.SharedName + ":" + editable_layer.ViewName;
        }

        //線（データ）レイヤーの場合
        public LayerAssignItem(PCB.AbstractPhysicalLayer phsical_layer, string layer_type)
        {
            LayerNo = phsical_layer.SharedNo;
            LayerName = layer_type;
            ViewName = layer_type;
            Layer = phsical_layer.SharedName + ":" + layer_type;
        }

        //CSVデータから生成する場合
        public LayerAssignItem(LayerAssignRecord record, int layer_number)
        {
            // The record's LayerName supplies the prefix of Layer, while the layer number comes
            // from the argument, not from the record.
            LayerNo = layer_number;
            LayerName = record.LayerTypeName;
            ViewName = record.LayerTypeName;
            Layer = record.LayerName + ":" + record.LayerTypeName;
        }

        //編集時マッピング候補生成用
        public LayerAssignItem(int layer_number, string layer_type, string layer_name)
        {
            LayerNo = layer_number;
            LayerName = layer_type;
            ViewName = layer_type;
            // ViewName was just set to layer_type, so Layer ends up as layer_name + ":" +
            // layer_type.
            Layer = layer_name + ":" + ViewName;
        }

        /// <summary> 
        /// 割り当てレイヤーを削除する
        /// </summary>
        public void ClearAssignLayer()
        {
            _assign_layers.Clear();
            // A subclass override that returns true keeps whatever AssignLayer and
            // AssignLayer_ToolTip it set; the base returns false, so both display strings are
            // cleared.
            if (_set_default_assign_layer())
            {
                return;
            }
            AssignLayer = null;
            AssignLayer_ToolTip = null;
        }

        /// <summary>
        /// 割り当てるレイヤーを追加
        /// </summary>
        public void AddAssignLayer(IConvertAssignLayer assign_layer)
        {
            // Ignores a layer already in the list, as judged by List.Contains and the layer's own
            // Equals.
            if (IsAssigned(assign_layer))
            { return; }
            _assign_layers.Add(assign_layer);

            // The whole list is re-sorted by ViewName with ReferenceComparer on each add, so the
            // display text follows that order rather than the order of adding; views A and B give
            // "A, B".
            _assign_layers.Sort((a, b) =>
            {
                return ReferenceComparer.Instance.Compare(a.ViewName, b.ViewName);
            });

            var a_names = _assign_layers.Select(a => a.ViewName).ToArray();
            string layers = string.Join(", ", a_names);
            AssignLayer = layers;
            AssignLayer_ToolTip = layers;
        }

        /// <summary>
        /// 現在割当中のレイヤーか
        /// </summary>
        public bool ContainsAssignLayer(IConvertAssignLayer name)
        {
            return _assign_layers.Contains(name);
        }

        /// <summary>
        /// 指定アトリビュートと同じ要素のデータレイヤーアトリビュートかどうかを返す
        /// </summary>
        public bool Match(int layer_number, string layer_type)
        {
            // Compares LayerNo and LayerName, the type name, not the combined Layer string, so
            // rows with different prefixes but the same number and type both match.
            return LayerNo == layer_number && LayerName == layer_type;
        }

        /// <summary>
        /// CSV用の(アッセンブリ:レイヤー番号名)を返す
        /// </summary>
        public virtual string GetLayerNo_CSVName()
        {
            // Returns the text before the first colon, e.g. "L1:Silk" gives "L1"; without a colon
            // the whole Layer string comes back.
            return Layer.Split(':')[0];
        }

        public override bool Equals(object obj)
        {
            var other = obj as LayerAssignItem;
            if (other == null) return false;

            // Keys are built lazily on both objects and then cached, so a change to Layer or
            // ViewName after the first Equals or GetHashCode does not change equality or the hash.
            if (this._key == null)
            {
                SetKey();
            }

            if (other._key == null)
            {
                other.SetKey();
            }

            return other._key.Equals(this._key);
        }

        public override int GetHashCode()
        {
            if (_key == null) { SetKey(); }
            return _key.GetHashCode();
        }

        /// <summary>
        /// Base hook for ClearAssignLayer; returning true tells it to leave the display strings
        /// alone.
        /// </summary>
        protected virtual bool _set_default_assign_layer()
        { return false; }

        //Equals,GetHashCode用データレコード
        private LayerAssignItemKey _key;
        private void SetKey()
        {
            _key = new LayerAssignItemKey(Layer, ViewName);
        }

        private bool IsAssigned(IConvertAssignLayer a)
        {
            return _assign_layers.Contains(a);
        }
        
    }
}
