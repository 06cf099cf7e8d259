/*
 * Holds part of a PCB layer stack's serializable settings and builds the ordered list of layers
 * that a view asks for. Object-typed properties create an empty instance the first time they are
 * read. Setters raise before-change and after-change notifications around the assignment, and skip
 * both when the new value equals the stored one. The nested argument classes carry what callers
 * pass in: default inner-layer sets, layers for creating a stack, and view filters.
 * LayerViewBuilder takes a GetLayerViewArg and a stack and builds a position table for the stack's
 * shared layers when it is constructed. GetSortedLayers then gathers groups of (sort key, layer)
 * pairs, orders them, and appends the drill entry last.
 */
namespace Renrano.Data.PCB
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Security;
    using System.Xml.Serialization;
    using Renrano.Data.Interface;
    using Renrano.Utility;
    using Renrano.Utility.Collection;
    public partial class LayerStack : SerializableObject, ILayerTreeInfoProvider
    {
        [DataMemberAttribute()]
        public ApprovedMarkLayer ApprovedMarkLayer
        {
            get
            {
                // When the backing field is null, the getter stores a new empty instance and
                // returns it. Only the after-change notification is raised, and it is named after
                // the backing field rather than the property. The other lazily created properties
                // below follow the same pattern.
                ApprovedMarkLayer @field = this.approvedMarkLayerField;

                if (@field == null)
                {
                    this.approvedMarkLayerField = new ApprovedMarkLayer();
                    OnAfterPropertyChanged("approvedMarkLayerField", this);
                }

                return this.approvedMarkLayerField;
            }
            set
            {
                // While nothing is stored, the value is assigned without an equality check, so
                // even assigning null raises both notifications. This branch also keeps Equals
                // from being called on a null field.
                if (this.approvedMarkLayerField == null)
                {
                    OnBeforePropertyChanged("ApprovedMarkLayer", this);
                    this.approvedMarkLayerField = value;
                    OnAfterPropertyChanged("ApprovedMarkLayer", this);
                    return;
                }

                // The comparison uses the stored object's Equals, so an incoming instance that
                // compares equal is not stored and raises no notification.
                if (this.approvedMarkLayerField.Equals(value))
                {
                    return;
                }

                OnBeforePropertyChanged("ApprovedMarkLayer", this);
                this.approvedMarkLayerField = value;
                OnAfterPropertyChanged("ApprovedMarkLayer", this);
            }
        }
        
        [DataMemberAttribute()]
        public ConnectionPointLayer ConnectionPointLayer
        {
            get
            {
                ConnectionPointLayer @field = this.connectionPointLayerField;

                if (@field == null)
                {
                    // Same lazy creation as ApprovedMarkLayer: a read of a null field stores a
                    // fresh instance and raises only the after-change notification.
                    this.connectionPointLayerField = new ConnectionPointLayer();
                    OnAfterPropertyChanged("connectionPointLayerField", this);
                }

                return this.connectionPointLayerField;
            }
            set
            {
                if (this.connectionPointLayerField == null)
                {
                    OnBeforePropertyChanged("ConnectionPointLayer", this);
                    this.connectionPointLayerField = value;
                    OnAfterPropertyChanged("ConnectionPointLayer", this);
                    return;
                }

                if (this.connectionPointLayerField.Equals(value))
                {
                    return;
                }

                OnBeforePropertyChanged("ConnectionPointLayer", this);
                this.connectionPointLayerField = value;
                OnAfterPropertyChanged("ConnectionPointLayer", this);
            }
        }
        
        [DataMemberAttribute()]
        public MountPointLayer MountPointLayer
        {
            get
            {
                MountPointLayer @field = this.mountPointLayerField;

                if (@field == null)
                {
                    // Same lazy creation as the other layer properties, so callers can read
                    // MountPointLayer without a null check.
                    this.mountPointLayerField = new MountPointLayer();
                    OnAfterPropertyChanged("mountPointLayerField", this);
                }

                return this.mountPointLayerField;
            }
            set
            {
                if (this.mountPointLayerField == null)
                {
                    OnBeforePropertyChanged("MountPointLayer", this);
                    this.mountPointLayerField = value;
                    OnAfterPropertyChanged("MountPointLayer", this);
                    return;
                }

                if (this.mountPointLayerField.Equals(value))
                {
                    return;
                }

                OnBeforePropertyChanged("MountPointLayer", this);
                this.mountPointLayerField = value;
                OnAfterPropertyChanged("MountPointLayer", this);
            }
        }
        
        [DataMemberAttribute()]
        public int FrontLayerNo
        {
            get
            {
                return this.frontLayerNoField;
            }
            set
            {
                // Value-typed setters need no null branch. For example, setting 3 when 3 is
                // already stored returns at once, and no notification is raised.
                if (this.frontLayerNoField.Equals(value))
                {
                    return;
                }

                OnBeforePropertyChanged("FrontLayerNo", this);
                this.frontLayerNoField = value;
                OnAfterPropertyChanged("FrontLayerNo", this);
            }
        }

        [DataMemberAttribute()]
        public string FrontLayerType
        {
            get
            {
                // Unlike the object-typed properties, this getter supplies no default, so it
                // returns null until a value is assigned.
                return this.frontLayerTypeField;
            }
            set
            {
                // The null branch keeps Equals from being called on a null string. It means the
                // first assignment always notifies, even when the value is null.
                if (this.frontLayerTypeField == null)
                {
                    OnBeforePropertyChanged("FrontLayerType", this);
                    this.frontLayerTypeField = value;
                    OnAfterPropertyChanged("FrontLayerType", this);
                    return;
                }

                if (this.frontLayerTypeField.Equals(value))
                {
                    return;
                }

                OnBeforePropertyChanged("FrontLayerType", this);
                this.frontLayerTypeField = value;
                OnAfterPropertyChanged("FrontLayerType", this);
            }
        }
        
        /// <summary>
        /// XmlElement on a list makes XmlSerializer write each item as its own ConductiveMaterials
        /// element, with no wrapping element. The getter supplies an empty list when none is
        /// stored, so items can be added straight away.
        /// </summary>
        [XmlElementAttribute("ConductiveMaterials")]
        [DataMemberAttribute()]
        public RaiseEventList<ConductiveMaterial> ConductiveMaterials
        {
            get
            {
                RaiseEventList<ConductiveMaterial> @field = this.conductiveMaterialsField;

                if (@field == null)
                {
                    this.conductiveMaterialsField = new RaiseEventList<ConductiveMaterial>();
                    OnAfterPropertyChanged("conductiveMaterialsField", this);
                }

                return this.conductiveMaterialsField;
            }
            set
            {
                if (this.conductiveMaterialsField == null)
                {
                    OnBeforePropertyChanged("ConductiveMaterials", this);
                    this.conductiveMaterialsField = value;
                    OnAfterPropertyChanged("ConductiveMaterials", this);
                    return;
                }

                if (this.conductiveMaterialsField.Equals(value))
                {
                    return;
                }

                OnBeforePropertyChanged("ConductiveMaterials", this);
                this.conductiveMaterialsField = value;
                OnAfterPropertyChanged("ConductiveMaterials", this);
            }
        }
        
        /// <summary>
        /// Serialized in the same way as ConductiveMaterials, and likewise created empty on first
        /// read.
        /// </summary>
        [XmlElementAttribute("InsulatingMaterials")]
        [DataMemberAttribute()]
        public RaiseEventList<InsulatingMaterial> InsulatingMaterials
        {
            get
            {
                RaiseEventList<InsulatingMaterial> @field = this.insulatingMaterialsField;

                if (@field == null)
                {
                    this.insulatingMaterialsField = new RaiseEventList<InsulatingMaterial>();
                    OnAfterPropertyChanged("insulatingMaterialsField", this);
                }

                return this.insulatingMaterialsField;
            }
            set
            {
                if (this.insulatingMaterialsField == null)
                {
                    OnBeforePropertyChanged("InsulatingMaterials", this);
                    this.insulatingMaterialsField = value;
                    OnAfterPropertyChanged("InsulatingMaterials", this);
                    return;
                }

                if (this.insulatingMaterialsField.Equals(value))
                {
                    return;
                }

                OnBeforePropertyChanged("InsulatingMaterials", this);
                this.insulatingMaterialsField = value;
                OnAfterPropertyChanged("InsulatingMaterials", this);
            }
        }
        
        [DataMemberAttribute()]
        public bool IsVisibleCurrentLayer
        {
            get
            {
                return this.isVisibleCurrentLayerField;
            }
            set
            {
                // Toggling to the value already stored raises no notification.
                if (this.isVisibleCurrentLayerField.Equals(value))
                {
                    return;
                }

                OnBeforePropertyChanged("IsVisibleCurrentLayer", this);
                this.isVisibleCurrentLayerField = value;
                OnAfterPropertyChanged("IsVisibleCurrentLayer", this);
            }
        }
        
        [DataMemberAttribute()]
        public long PlatingThickness
        {
            get
            {
                return this.platingThicknessField;
            }
            set
            {
                // Compared with long.Equals, so only a change in the stored number raises
                // notifications.
                if (this.platingThicknessField.Equals(value))
                {
                    return;
                }

                OnBeforePropertyChanged("PlatingThickness", this);
                this.platingThicknessField = value;
                OnAfterPropertyChanged("PlatingThickness", this);
            }
        }
        
        [DataMemberAttribute()]
        public long BoardThickness
        {
            get
            {
                return this.boardThicknessField;
            }
            set
            {
                if (this.boardThicknessField.Equals(value))
                {
                    return;
                }

                OnBeforePropertyChanged("BoardThickness", this);
                this.boardThicknessField = value;
                OnAfterPropertyChanged("BoardThickness", this);
            }
        }
        
        [DataMemberAttribute()]
        public SolderProperty TopSolderProperty
        {
            get
            {
                // Top and bottom each hold their own SolderProperty, created separately on first
                // read, so changing one does not affect the other.
                SolderProperty @field = this.topSolderPropertyField;

                if (@field == null)
                {
                    this.topSolderPropertyField = new SolderProperty();
                    OnAfterPropertyChanged("topSolderPropertyField", this);
                }

                return this.topSolderPropertyField;
            }
            set
            {
                if (this.topSolderPropertyField == null)
                {
                    OnBeforePropertyChanged("TopSolderProperty", this);
                    this.topSolderPropertyField = value;
                    OnAfterPropertyChanged("TopSolderProperty", this);
                    return;
                }

                if (this.topSolderPropertyField.Equals(value))
                {
                    return;
                }

                OnBeforePropertyChanged("TopSolderProperty", this);
                this.topSolderPropertyField = value;
                OnAfterPropertyChanged("TopSolderProperty", this);
            }
        }
        
        [DataMemberAttribute()]
        public SolderProperty BottomSolderProperty
        {
            get
            {
                SolderProperty @field = this.bottomSolderPropertyField;

                if (@field == null)
                {
                    this.bottomSolderPropertyField = new SolderProperty();
                    OnAfterPropertyChanged("bottomSolderPropertyField", this);
                }

                return this.bottomSolderPropertyField;
            }
            set
            {
                if (this.bottomSolderPropertyField == null)
                {
                    OnBeforePropertyChanged("BottomSolderProperty", this);
                    this.bottomSolderPropertyField = value;
                    OnAfterPropertyChanged("BottomSolderProperty", this);
                    return;
                }

                if (this.bottomSolderPropertyField.Equals(value))
                {
                    return;
                }

                OnBeforePropertyChanged("BottomSolderProperty", this);
                this.bottomSolderPropertyField = value;
                OnAfterPropertyChanged("BottomSolderProperty", this);
            }
        }

        /// <summary>
        /// 内層のレイヤーを作成するのに使う引数
        /// </summary>
        public partial class InnerLayerArg : IInnerLayerArg
        {
            /// <summary>
            /// 内層レイヤーのレイヤー名
            /// </summary>
            public string LayerName { get; set; }

            /// <summary>
            /// カスタムレイヤー
            /// </summary>
            public ILayerSet[] CustomLayers { get; set; }

            /// <summary>
            /// デフォルトのものをつくる
            /// </summary>
            public static InnerLayerArg CreateDefaultInnerLayerArg(string layer_name,int layer_number)
            {
                // Builds four layer sets that all carry the given layer number, one each for the
                // types Electric, RouteKeepout, DrillKeepout and Dimension, in that order. For
                // example, ("L2", 2) gives LayerName "L2" and four sets with LayerNo 2.
                var arg = new InnerLayerArg
                {
                    LayerName = layer_name,
                    CustomLayers = new ILayerSet[]
                    {
                new LayerSet { LayerNo=layer_number,LayerType="Electric"},
                new LayerSet { LayerNo=layer_number,LayerType="RouteKeepout"},
                new LayerSet { LayerNo=layer_number,LayerType="DrillKeepout"},
                new LayerSet { LayerNo=layer_number,LayerType="Dimension"}
                    }

                };

                return arg;
            }
        }

        /// <summary>
        /// 層構造作成に用いる引数
        /// </summary>
        public class CreateLayerStackArg : ICreateLayerStackArg
        {
            /// <summary>
            /// 基板の表面のカスタムレイヤー
            /// </summary>
            public ILayerSet[] TopCustomLayers { get; set; }
            /// <summary>
            /// 基板の裏面のカスタムレイヤー
            /// </summary>
            public ILayerSet[] BottomCustomLayers { get; set; }
            /// <summary>
            /// 基板の表裏以外のカスタムレイヤー
            /// </summary>
            public ILayerSet[] OtherCustomLayers { get; set; }

            /// <summary>
            /// 内部のレイヤー
            /// </summary>
            public IInnerLayerArg[] InnerLayers { get; set; }
        }

        /// <summary>
        /// Viewレイヤー情報の取得引数
        /// </summary>
        public class GetLayerViewArg
        {
            /// <summary>
            /// Padレイヤーのみ取るかを求める
            /// </summary>
            public bool IsPadLayer { get; set; }

            /// <summary>
            /// 全レイヤー取るかを求める
            /// </summary>
            public bool IsAllLayer { get; set; }

            /// <summary>
            /// 電気層を内層で切って返すかを求める
            /// </summary>
            public bool IsSplitElectricInner { get; set; }

            /// <summary>
            /// ドリルを返すかを求める
            /// </summary>
            public bool IsContainsDrill { get; set; }

            /// <summary>
            /// その他のレイヤーを含むかを返す
            /// </summary>
            public bool IsContainsOther { get; set; }

            /// <summary>
            /// 表示中のレイヤー限定かを返す
            /// </summary>
            public bool NeedVisibleOnly { get; set; }
            
            /// <summary>
            /// 対象のレイヤーかを返す
            /// </summary>
            public bool NeedViewLayer(EditableLayer layer)
            {
                // With NeedVisibleOnly false, every layer passes. Otherwise the result is the
                // layer's own IsVisible flag.
                if (NeedVisibleOnly == false) return true;
                return layer.IsVisible;
            }
        }

        private partial class LayerViewBuilder
        {
            /// <summary>
            /// The filter flags for this request. They decide which groups GetSortedLayers gathers,
            /// and whether BuildSortKeys splits electric layers by inner layer.
            /// </summary>
            private GetLayerViewArg _arg;
            private LayerStack _layer_stack;
            /// <summary>
            /// Maps each shared-layer key to its position in stack order. For a key that occurs
            /// more than once, the first position seen is kept.
            /// </summary>
            private Dictionary<LayerKey, int> _sort_key_dic;

            internal LayerViewBuilder(GetLayerViewArg arg, LayerStack layer_stack)
            {
                this._arg = arg;
                this._layer_stack = layer_stack;
                // The table is built once, from the stack as it is at construction. Changes to the
                // stack after this point are not reflected in this builder.
                this._sort_key_dic = BuildSortKeys();
            }

            internal IEnumerable<LayerStackLayer> GetSortedLayers()
            {
                // One comparison is used for every sort below, so all groups are ordered by the
                // same rule: sort key first, then layer number.
                Comparison<(int sort_key, LayerStackLayer layer)> comparison = GetLayerComparer();

                List<(int sort_key, LayerStackLayer layer)> layer_list = GetPadLayers().ToList();
                layer_list.Sort(comparison);

                // Shared layers are added unless the request is for pad layers only. IsAllLayer
                // overrides that restriction. For example, IsPadLayer true with IsAllLayer false
                // gives pad layers only, plus other layers and drill if those flags are set.
                if (!_arg.IsPadLayer || _arg.IsAllLayer)
                {
                    var shared = GetSharedLayers().ToList();
                    shared.Sort(comparison);
                    layer_list.AddRange(shared);
                }

                if (_arg.IsAllLayer)
                {
                    // Electric layers are gathered only when every layer is requested. Each group
                    // is sorted before it is appended, so the groups stay in order when the global
                    // sort below is skipped.
                    var electric = GetElectricLayers().ToList();
                    electric.Sort(comparison);
                    layer_list.AddRange(electric);
                }

                if (_arg.IsContainsOther)
                {
                    var others = GetOtherLayers().ToList();
                    others.Sort(comparison);
                    layer_list.AddRange(others);
                }

                //パッドレイヤーだとパフォーマンスが悪いのでソートをしない
                if (!_arg.IsPadLayer)
                {
                    // This sort covers the whole list, so the group order built above survives
                    // only when IsPadLayer is set. List.Sort is not stable, so entries with the
                    // same sort key and layer number may swap places.
                    layer_list.Sort(comparison);
                }

                //ドリルはソートに入ってこないように一旦最後に追加する
                if (_arg.IsContainsDrill)
                {
                    // Because this comes after the last sort, the drill entry always ends the
                    // list, whatever its sort key.
                    layer_list.AddRange(GetDrillLayers());
                }

                // The projection is lazy, but it reads a local list that nothing else holds, so
                // later enumeration sees exactly this order.
                return layer_list.Select(a => a.layer);
            }

            //並び順の辞書作成
            private Dictionary<LayerKey, int> BuildSortKeys()
            {
                // A single counter runs across all electric physical layers and then the other
                // layers. Positions therefore follow stack order, and keys for other layers come
                // after every electric key.
                var sort_key = 0;
                var dic = new Dictionary<LayerKey, int>();
                foreach (var phylayer in _layer_stack.ElectricalPhysicalLayers)
                {
                    foreach (var elayer in phylayer.SharedLayers)
                    {
                        // When splitting is requested, an electric layer gets one key per inner
                        // layer, made from its shared name and the inner layer's name. Each inner
                        // layer uses up one position. An electric layer with no inner layers adds
                        // no key and uses no position.
                        if (_arg.IsSplitElectricInner
                            && elayer is ElectricLayer
                            && elayer is ElectricLayer elec_layer)
                        {
                            foreach (var inner_layer in elec_layer.InnerLayers)
                            {
                                var key = LayerKey.Create(elayer, inner_layer);
                                // Only the first occurrence of a key is stored, but the counter
                                // still advances for repeats, so positions can have gaps. For
                                // example, two physical layers that each share [A, B], without
                                // splitting, give A=0 and B=1; the repeats use up 2 and 3, and the
                                // other layers start at 4.
                                if (dic.ContainsKey(key) == false)
                                {
                                    dic[key] = sort_key;
                                }
                                sort_key++;
                            }
                            // Skips the shared increment below, because each inner layer has
                            // already advanced the counter.
                            continue;
                        }
                        else
                        {
                            var key = LayerKey.Create(elayer);
                            if (dic.ContainsKey(key) == false)
                            {
                                dic[key] = sort_key;
                            }
                        }


                        sort_key++;
                    }

                }

                // Other layers are never split by inner layer, so each one gets a whole-layer key.
                // A name already placed by the electric loop keeps its earlier position.
                foreach (var elayer in _layer_stack.OtherLayer.SharedLayers)
                {
                    var key = LayerKey.Create(elayer);
                    if (dic.ContainsKey(key) == false)
                    {
                        dic[key] = sort_key;
                    }
                    sort_key++;
                }

                return dic;
            }

            //以下画層の取得処理

            private IEnumerable<(int sort_key, LayerStackLayer layer)> GetDrillLayers()
            {
                // The drill entry follows the same visibility filter as the other layers, so with
                // NeedVisibleOnly set, a hidden drill layer yields nothing.
                if (_arg.NeedViewLayer(_layer_stack.DrillLayer))
                {
                    // Yields at most one entry. In GetSortedLayers it is appended after the last
                    // sort, so this sort key takes no part in the ordering there.
                    yield return (999, new LayerStackLayer(-1, "Drill", string.Empty, "Drill"));
                }
            }

            private Comparison<(int sort_key, LayerStackLayer layer)> GetLayerComparer()
            {
                return (a,b) =>
                {
                    var diff = a.sort_key - b.sort_key;
                    // Ties on sort key are broken by layer number, with 0 counted as 256, so layer
                    // 0 goes after numbered layers. For example, numbers 0 and 3 give 256 - 3 =
                    // 253, which is positive, so the layer numbered 0 comes second.
                    return diff != 0 ? diff : (a.layer.LayerNumber==0?256:a.layer.LayerNumber) - (b.layer.LayerNumber == 0 ? 256 : b.layer.LayerNumber);
                };
            }

            /// <summary>
            /// This filter and the three below it apply the same NeedViewLayer rule. Changing one
            /// category's filtering means editing only its own method.
            /// </summary>
            private bool FilterLayer(EditableLayer layer)
            {
                return _arg.NeedViewLayer(layer);
            }

            private bool FilterSharedLayer(EditableLayer layer)
            {
                return _arg.NeedViewLayer(layer);
            }

            private bool FilterOtherLayer(EditableLayer layer)
            {
                return _arg.NeedViewLayer(layer);
            }

            private bool FilterElectricLayer(EditableLayer layer)
            {
                return _arg.NeedViewLayer(layer);
            }


            //ソートに用いる辞書のキー
            internal class LayerKey
            {
                /// <summary>
                /// Holds the layer's shared name, not a layer type value. The whole-layer key pairs
                /// it with an empty inner name.
                /// </summary>
                private string _layer_type;
                private string _inner_type;

                internal static LayerKey Create(EditableLayer layer)
                {
                    // The inner name is the empty string, so a whole-layer key equals a split key
                    // only if the inner layer's name is also empty.
                    return new LayerKey(layer.SharedName, string.Empty);
                }

                internal static LayerKey Create(EditableLayer layer, ElectricInnerLayer inner_layer)
                {
                    // Keys built from the same shared layer but different inner layers are
                    // distinct, so each inner layer gets its own position in the sort table.
                    return new LayerKey(layer.SharedName, inner_layer.Name);
                }

                internal LayerKey(string layer_type, string inner_type)
                {
                    this._inner_type = inner_type;
                    this._layer_type = layer_type;
                }

                public override int GetHashCode()
                {
                    // Both strings must be non-null here, because GetHashCode is called on each of
                    // them. XOR makes the hash symmetric, so swapped names collide, but Equals
                    // still tells them apart.
                    return this._inner_type.GetHashCode() ^ this._layer_type.GetHashCode();
                }

                public override bool Equals(object obj)
                {
                    // Equal only when both names match exactly. String == is ordinal and
                    // case-sensitive, so "Top" and "top" are different keys.
                    if (!(obj is LayerKey key)) return false;
                    if (key._layer_type != this._layer_type) return false;
                    if (key._inner_type != this._inner_type) return false;
                    return true;

                }
            }


        }

    }
}
