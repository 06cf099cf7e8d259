/*
 * Reads one layout-layer record from a parsed CR5000 PCB design and converts its primitives into
 * Renrano PCB objects for a single target layer. SetDatas runs first and fills the layer
 * reference, the reference type name and the primitive collection from the parsed children.
 * ToObjects then resolves the target layer, converts each primitive and sorts the outputs into
 * pad, padstack, cutout and position lists. It then reshapes the result by the layer's shared name
 * and assigns layer numbers, copying objects to every inner layer when the target is the whole
 * inner-layer set. SetReferFlag must be called before ToObjects to choose whether reference
 * primitives or all other primitives are converted.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>
    /// Only the members marked DataMember (RefType, LayerRef, LayoutPrim) take part in
    /// data-contract serialization, so the reference flag is not serialized.
    /// </summary>
    [DataContract(Namespace = "http://schema.example/2011/qconv", Name = "LayoutLayerData")]
    public class LayoutLayerData : AbstractParsecData
    {
        #region メンバ変数

        /// <summary>
        /// Holds the reference type name. ToObjects uses it as the layer lookup key and as the
        /// layer name in messages when the layer reference has no name.
        /// </summary>
        private string _type = null;

        /// <summary>
        /// Starts as an empty reference object, never null after construction. ToObjects calls its
        /// methods without a null check.
        /// </summary>
        private AbstractLayerRefData _layerRef = null;

        /// <summary>
        /// Receives every primitive built by SetDatas, in the order the parsed children appear.
        /// ToObjects iterates this collection.
        /// </summary>
        private ObservableCollection<AbstractPrimitiveData> _layoutPrim = null;

        /// <summary>
        /// When true, ToObjects converts only ReferPrimData items. When false, it converts every
        /// item except those.
        /// </summary>
        private bool isReferFlg = false;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Both members get fresh instances, so SetDatas can append to LayoutPrim right away. Only
        /// the after-change notifications are raised here, because there is no prior value.
        /// </summary>
        public LayoutLayerData() : base()
        {
            _layoutPrim = new ObservableCollection<AbstractPrimitiveData>();

            OnAfterPropertyChanged("LayoutPrim", this);
            _layerRef = new AbstractLayerRefData();
            OnAfterPropertyChanged("LayerRef", this);
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// The setter raises its before/after notifications under the name "LayoutLayerType". It
        /// also raises them when the stored value is still null, even if null is assigned again.
        /// </summary>
        [DataMember]
        public string RefType
        {
            get
            {
                return _type;
            }
            set
            {
                // The null test comes first so Equals is never called on a null field.
                if (_type == null || _type.Equals(value) == false)
                {
                    OnBeforePropertyChanged("LayoutLayerType", this);
                    _type = value;
                    OnAfterPropertyChanged("LayoutLayerType", this);
                }
            }
        }

        /// <summary>
        /// The setter raises notifications under "LayoutLayerRef", not under the "LayerRef" name
        /// the constructor uses.
        /// </summary>
        [DataMember]
        public AbstractLayerRefData LayerRef
        {
            get
            {
                return _layerRef;
            }
            set
            {
                // Whether an equal reference counts as unchanged depends on how
                // AbstractLayerRefData implements Equals.
                if (_layerRef == null || _layerRef.Equals(value) == false)
                {
                    OnBeforePropertyChanged("LayoutLayerRef", this);
                    _layerRef = value;
                    OnAfterPropertyChanged("LayoutLayerRef", this);
                }
            }
        }

        /// <summary>
        /// Replacing the collection raises notifications. Adding to it through the getter, as
        /// SetDatas does, goes through no setter.
        /// </summary>
        [DataMember]
        public ObservableCollection<AbstractPrimitiveData> LayoutPrim
        {
            get
            {
                return _layoutPrim;
            }
            set
            {
                // ObservableCollection uses reference equality, so a different instance with the
                // same items still counts as a change.
                if (_layoutPrim == null || _layoutPrim.Equals(value) == false)
                {
                    OnBeforePropertyChanged("LayoutPrim", this);
                    _layoutPrim = value;
                    OnAfterPropertyChanged("LayoutPrim", this);
                }
            }
        }

        #endregion

        #region 公開メソッド

        /// <summary>
        /// MemberwiseClone is shallow. The copy shares the same LayoutPrim collection and LayerRef
        /// object with the original, so adding primitives to one affects both.
        /// </summary>
        public virtual LayoutLayerData Clone()
        {
            return MemberwiseClone() as LayoutLayerData;
        }

        /// <summary>
        /// Sorts each child of the parsed record into a reference type name, a layer reference, a
        /// primitive, or an error. A record without children is reported as an error under an empty
        /// parent name.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                foreach (var item in data.Propertys)
                {
                    // Skips children that carry the record's own type name.
                    if (item.GetTypeName() != data.GetTypeName())
                    {
                        // A child with exactly one property is taken as type information and never
                        // runs a command.
                        if (item.Propertys.Count == 1) // 型情報
                        {
                            // Only the second child (index 1) sets RefType. Type-information
                            // children at other positions are ignored without any error.
                            if (data.Propertys.IndexOf(item) == 1) // LayoutLayerの2つ目の子要素であれば
                            {
                                RefType = item.GetTypeName();
                            }
                        }
                        else if (ParsecData.Commands.ContainsKey(item.GetTypeName()))
                        {
                            // The command receives the parent's type name, so the same command can
                            // build different objects depending on the record it sits in.
                            var obj = ParsecData.Commands[item.GetTypeName()].Excecute(item, data.GetTypeName());
                            // A layer-reference result also overwrites RefType with this child's
                            // name, replacing any value set from the type-information child.
                            if (obj is AbstractLayerRefData)
                            {
                                RefType = item.GetTypeName();
                                LayerRef = obj as AbstractLayerRefData;
                            }
                            else if (obj is AbstractPrimitiveData)
                            {
                                // Primitives are appended in parse order, and ToObjects later
                                // converts them in that order.
                                LayoutPrim.Add(obj as AbstractPrimitiveData);
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                            }
                        }
                        else if (
                            string.Equals(item.GetTypeName(), "OUTLINE_LAYER") == false &&
                            string.Equals(item.GetTypeName(), "OLINE_LAYER") == false
                        )
                        {
                            // Children that have no registered command are reported as errors,
                            // except the two outline layer names, which are skipped without a
                            // report.
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                }
            }
            else
            {
                // Reported with an empty parent name because the record itself is the faulty item.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// Converts the primitives for the resolved layer. The dic map links each output object to
        /// the primitive that made it, which the drill- and route-restriction branches need for net
        /// permissions. The lists pads, sps, outerpads, posPads and refs decide later how each
        /// object's layer number and type are set, or whether they are left alone.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            var data = new List<AbstractData>();
            var dic = new Dictionary<AbstractData, AbstractPrimitiveData>();

            var pads = new List<AbstractData>();
            var sps = new List<AbstractData>();
            var outerpads = new List<AbstractData>();
            var posPads = new List<AbstractData>();
            var refs = new List<AbstractData>();

            // Falls back to RefType only when the reference yields no layer and has no name. PCB
            // layers are tried before footprint layers.
            AbstractLayer layer = LayerRef.ToLayer();
            if (layer == null && LayerRef.GetName() == string.Empty)
            {
                if (EnvDatas.LayerList.PCBLayer.Keys().Contains(RefType))
                {
                    layer = EnvDatas.LayerList.PCBLayer[RefType];
                }
                else
                {
                    layer = EnvDatas.LayerList.FootprintLayer[RefType];
                }
            }

            // With no resolved layer the number stays 0. That branch later keeps only pure drill
            // stacks.
            int layerno = 0;
            if(layer != null)
            {
                layerno = EnvDatas.GetLayerNo(layer);
            }

            // A null physical layer here only blanks the name in the message section below.
            var datalayer = EnvDatas.PCBEnviroment.LayerSetting.GetPhysicalLayer(layerno);
            var layerids = new List<int> { layerno };
            // A layer number of -1 on the "IL" layer means all inner layers, so later steps copy
            // objects to each number in GetInnerLayerNoList instead of to one layer.
            if (layerno == -1 && layer.SharedName == "IL")
            {
                layerids = EnvDatas.GetInnerLayerNoList();
            }

            // Prefers the reference name and falls back to RefType, the same rule used for
            // keep-out messages in SetOnlyHaitokinsisu.
            string layername = string.IsNullOrEmpty(LayerRef.GetName()) ? RefType : LayerRef.GetName();
            // The two disposable sections label every failure message raised during conversion
            // with the source layer name and the target physical/view layer names, and they close
            // when the loop ends.
            using (FailedMessageList.Instance.CreateSection_CurrentBDLayerName(layername))
            using (FailedMessageList.Instance.CreateSection_CurrentRenranoLayerName(datalayer == null ? string.Empty : datalayer.SharedName, layer == null ? string.Empty : layer.ViewName))
            {
                foreach (var item in LayoutPrim)
                {
                    // The comparison passes exactly one group per call: ReferPrimData items when
                    // isReferFlg is true, all others when it is false.
                    if (item is ReferPrimData == isReferFlg)
                    {
                        var outobj = item.ToObjects();
                        data.AddRange(outobj);

                        foreach (var vv in outobj)
                        {
                            // A later primitive producing the same object key would overwrite the
                            // earlier mapping.
                            dic[vv] = item;
                        }

                        // For footprint pads, inner pads on layers or layer types the board setup
                        // does not have are removed. Padstack outputs are queued in sps to be
                        // replaced by per-pad polygons later.
                        if (item is FootPadPrimData)
                        {
                            foreach (var vv in outobj)
                            {
                                if (vv.SharedInnerObjects != null)
                                {
                                    // IDs are collected first and removed after the loop, so the
                                    // pad collection is not changed while it is being enumerated.
                                    var ids = new HashSet<int>();
                                    foreach (var innerObj in vv.SharedInnerObjects.Pads)
                                    {
                                        var l = EnvDatas.PCBEnviroment.LayerSetting.GetPhysicalLayer(innerObj.Layer);
                                        if (l == null || l.GetLayer(innerObj.LayerType)== null)
                                        {
                                            // Pads on the whole-inner-layer marker (layer -1, type
                                            // "IL") are kept even though no physical layer -1
                                            // exists.
                                            if(innerObj.Layer != -1 || innerObj.LayerType != "IL")
                                            {
                                                ids.Add(innerObj.ID);
                                            }
                                        }
                                        
                                    }
                                    foreach (var v in ids)
                                    {
                                        vv.SharedInnerObjects.Remove(v);
                                    }
                                }

                                // Only PadStack items are queued. Other footprint-pad outputs stay
                                // in data as they are.
                                if (vv.ItemType == PCBItemType.PadStack)
                                {
                                    sps.Add(vv);
                                }
                            }
                        }
                        else if (item is PcbPadPrimData)
                        {
                            foreach (var vv in outobj)
                            {
                                if (vv.ItemType == PCBItemType.PadStack)
                                {
                                    // SMD padstacks are filtered only when the target is not layer
                                    // 1 or 255. On those two layers, and for non-SMD padstacks,
                                    // they go straight to pads.
                                    if (vv.GetLayerLength().IsSMD && layerno != 1 && layerno != 255)
                                    {
                                        // An SMD pad survives as a pad only on a layer whose
                                        // condition type is not "posinega" and only when it has a
                                        // net. A zero-size round drill is added if it has none.
                                        if (LayerRef.GetCondLayerType() != RenranoDataIO._2010c.CondLayerType.posinega.ToString() && !string.IsNullOrEmpty(vv.SharedNetName))
                                        {
                                            if (vv.SharedDrill == null)
                                            {
                                                vv.SharedInnerObjects.Add(new RoundDrill(0, 0, 0, false));
                                            }
                                            pads.Add(vv);
                                        }
                                        else
                                        {
                                            // An SMD pad with no net, or on a "posinega" layer, is
                                            // removed and replaced by shapes drawn from the
                                            // outlines of its inner pads.
                                            data.Remove(vv);
                                            if (vv.SharedInnerObjects != null)
                                            {
                                                foreach (AbstractPad pad in vv.SharedInnerObjects.Pads)
                                                {
                                                    if(LayerRef.GetCondLayerType() == RenranoDataIO._2010c.CondLayerType.posinega.ToString())
                                                    {
                                                        // On a "posinega" layer each inner pad becomes a
                                                        // cutout that follows the pad's clearance outline at
                                                        // zero margin.
                                                        var cutout = new Cutout() { SharedLayer = pad.SharedLayer, SharedLayerType = pad.SharedLayerType };
                                                        cutout.SharedPathVertexes = new RaiseEventList<AbstractPathVertex>();
                                                        foreach (var vectors in pad.GetClosedClearanceVectors(pad.Layer, 0))
                                                        {
                                                            cutout.SharedPathVertexes.AddRange(vectors.ToPathVertex(true));
                                                        }
                                                        // MargeNegaPadList tries to combine the cutout with
                                                        // one already registered at the same layer number
                                                        // and pad coordinates. Only when that fails is the
                                                        // cutout added to data and registered for later
                                                        // pads.
                                                        if (!CutoutList.Instance.MargeNegaPadList(layerno, pad.SharedPointX, pad.SharedPointY, cutout))
                                                        {
                                                            data.Add(cutout);
                                                            CutoutList.Instance.SetNegaPadList(layerno, pad.SharedPointX, pad.SharedPointY, cutout);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // ネット無しのパッドはポリゴン化
                                                        if (string.IsNullOrEmpty(vv.SharedNetName))
                                                        {
                                                            // The polygon keeps the pad's own layer and layer
                                                            // type rather than the target layer's.
                                                            var polygon = new Polygon(pad.SharedLayer, pad.SharedLayerType);
                                                            foreach (var vector in pad.GetClosedClearanceVectors(pad.Layer, 0))
                                                            {
                                                                polygon.SharedPathVertexes.AddRange(vector.ToPathVertex(true));
                                                            }
                                                            polygon.SharedNetName = vv.SharedNetName;

                                                            data.Add(polygon);
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        pads.Add(vv);
                                    }
                                }
                            }
                        }
                        else if (item is PcbPadstackPrimData)
                        {
                            // Padstack cutouts leave data and go into refs, but only when their
                            // own layer and type exist. refs are appended at the very end and keep
                            // their layer settings.
                            foreach (var vv in outobj)
                            {
                                if (vv.ItemType.Equals(PCBItemType.Cutout))
                                {
                                    data.Remove(vv);
                                    var l = EnvDatas.PCBEnviroment.LayerSetting.GetPhysicalLayer(vv.SharedLayer);
                                    if (l != null && l.GetLayer(vv.SharedLayerType) != null)
                                    {
                                        refs.Add(vv);
                                    }
                                }
                                else if(vv.SharedInnerObjects != null)
                                {
                                    // Same pruning of inner pads as for footprint pads, including
                                    // the exception for the whole-inner-layer marker.
                                    var ids = new HashSet<int>();
                                    foreach (var innerObj in vv.SharedInnerObjects.Pads)
                                    {
                                        var l = EnvDatas.PCBEnviroment.LayerSetting.GetPhysicalLayer(innerObj.Layer);
                                        if (l == null || l.GetLayer(innerObj.LayerType) == null)
                                        {
                                            if (innerObj.Layer != -1 || innerObj.LayerType != "IL")
                                            {
                                                ids.Add(innerObj.ID);
                                            }
                                        }
                                    }
                                    foreach (var v in ids)
                                    {
                                        vv.SharedInnerObjects.Remove(v);
                                    }
                                    // Queued in outerpads so the layer reassignment below skips
                                    // these padstacks and they keep their own layer settings.
                                    outerpads.Add(vv);
                                }
                            }
                        }
                        else if (item is FootPadstackPosPrimData)
                        {
                            // Position pads later receive the target layer number but keep their
                            // own layer type.
                            posPads.AddRange(outobj);
                        }
                    }
                }
            }

            // レイアウト層ない場合は
            // フットプリントの接続レイヤだけ追加する
            if (layer == null)
            {
                // Keeps only pad or via stacks that have a drill and whose inner objects are all
                // drills. For example, a stack with 3 inner objects of which 3 are drills is kept;
                // one with 3 objects and 1 drill is dropped.
                var boards = new List<AbstractData>();
                foreach (var vv in data.FindAll(a => a.ItemType == PCBItemType.PadStack || a.ItemType == PCBItemType.ViaStack))
                {
                    if (vv.SharedDrill != null && vv.SharedInnerObjects.AllObjectIDs.Count() == vv.SharedInnerObjects.DrillIDs.Count())
                    {
                        boards.Add(vv);
                    }
                }
                // Replacing data here also drops the cutouts and polygons built above; refs are
                // still appended at the end.
                data = boards;
            }
            else
            {
                // Every object's draw data is refreshed before the layer-specific reshaping reads
                // their geometry.
                foreach (var pp in data)
                {
                    pp.RefreshDrawData();
                }

                // データ種別ごとの処理
                if (layer.SharedName == "BRD")
                {
                    // Restriction-area layers return at once when they produce anything. This
                    // skips the board conversion, the layer reassignment and the refs appended at
                    // the end. When nothing is produced, the general path continues.
                    var layerdatas = SetHaitokinsisu(data, layer, layerno, layerids);
                    if (layerdatas.Any())
                    {
                        return layerdatas;
                    }
                }
                else if (layer.SharedName == "HKO")
                {
                    // Uses the source map so each drill-restricted area gets the net permissions
                    // of its own primitive.
                    var layerdatas = SetDrillRestrict(dic, layer, layerno, layerids);
                    if (layerdatas.Any())
                    {
                        return layerdatas;
                    }
                }
                else if (layer.SharedName == "HKO_ALL")
                {
                    // Same conversion as BRD, but with a height-limit area template whose height
                    // comes from each source object.
                    var layerdatas = SetHeightLimit(data, layer, layerno, layerids);
                    if (layerdatas.Any())
                    {
                        return layerdatas;
                    }
                }
                else if (layer.SharedName == "PTO")
                {
                    // Uses the source map so each route-restricted area gets its own primitive's
                    // allowed nets.
                    var layerdatas = SetRouteRestrict(dic, layer, layerno, layerids);
                    if (layerdatas.Any())
                    {
                        return layerdatas;
                    }
                }
                else if (layer.SharedName == "KO")
                {
                    // On the "KO" layer every polygon is replaced by its clearance outline
                    // converted to zero-width data, and a BoardToLine failure is recorded.
                    var boards = new HashSet<AbstractData>();
                    var areaouters = new HashSet<AbstractData>();
                    foreach (var item in data)
                    {
                        var board = item as Polygon;
                        if (board != null)
                        {
                            foreach (AbstractVector vector in board.GetClearanceVectors())
                            {
                                // Outline segments are collected in a set, so repeated segment
                                // objects are added once.
                                areaouters.Add(vector.ToData(0, board.SharedLayer, board.SharedLayerType));
                            }
                            boards.Add(board);
                        }
                    }

                    // The failure is recorded only when at least one polygon or outline segment
                    // was found.
                    if (boards.Any() || areaouters.Any())
                    {
                        data.RemoveAll(boards.Contains);
                        data.AddRange(areaouters);
                        FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.BoardToLine);
                    }
                }
                else if (layer.SharedName == "IL")
                {
                    // These queries are lazy and read data when enumerated. They are used before
                    // data is reassigned below.
                    var lines = data.Where(a => a.ItemType == PCBItemType.Line);
                    // Arcs whose start equals their end, such as full circles, are left as arcs
                    // and are not turned into routes.
                    var others = data.Where(a => a.ItemType == PCBItemType.Arc)
                                     .Where(a => a.SharedStartPointX != a.SharedEndPointX || a.SharedStartPointY != a.SharedEndPointY);

                    var routes = new HashSet<AbstractData>();

                    var fullarea = lines.Concat(others);

                    foreach (var item in lines)
                    {
                        var line = item as Line;
                        if (line != null)
                        {
                            // Routes get an empty net name and the target layer number.
                            routes.Add(line.ToRoute(string.Empty, layerno));
                        }
                    }
                    foreach (var item in others)
                    {
                        var arc = item as Arc;
                        if (arc != null)
                        {
                            // One arc can yield several route objects, so the results are added as
                            // a range.
                            routes.AddRange(arc.ToArcRoute(string.Empty, layerno));
                        }
                    }
                    if (fullarea.Any() || routes.Any())
                    {
                        // Except also removes duplicate references from data, because it returns
                        // distinct elements.
                        data = data.Except(fullarea).ToList();
                        data.AddRange(routes);
                    }
                }

                // On the "IL" layer, assembly areas are left as they are instead of becoming
                // polygons.
                if(layer.SharedName != "IL")
                {
                    SetBoard(data, layer);
                }

                // Collects the objects that must be copied to every inner layer when layerno is
                // -1.
                var expands = new HashSet<AbstractData>();
                foreach (var v in data)
                {
                    // refs and outerpads keep the layer settings they were created with.
                    if (refs.Contains(v) == false && outerpads.Contains(v) == false)
                    {
                        v.SharedLayer = layerno;

                        // Pads and footprint padstacks take the layer number themselves, and their
                        // inner objects take both the number and the layer type. They are not
                        // queued for per-layer copies.
                        if (pads.Contains(v) || sps.Contains(v))
                        {
                            foreach (var inner in v.SharedInnerObjects.Objects)
                            {
                                inner.SharedLayer = layerno;
                                inner.SharedLayerType = layer.SharedName;
                            }
                            continue;
                        }

                        expands.Add(v);
                        // Position pads get the layer number but keep their own layer type.
                        if (posPads.Contains(v) == false)
                        {
                            v.SharedLayerType = layer.SharedName;
                        }
                    }
                }

                // パッドスタックはパッドごとのポリゴンに置き換える
                foreach (var v in sps)
                {
                    // Each footprint padstack is replaced by one polygon per inner pad. Each
                    // polygon keeps that pad's own layer and type rather than the target layer.
                    foreach (AbstractPad innerobj in v.SharedInnerObjects.Pads)
                    {
                        var vector = innerobj.GetClearanceVectors(innerobj.Layer);
                        var poly = new Polygon(innerobj.Layer, innerobj.LayerType);

                        poly.SharedPathVertexes = new RaiseEventList<AbstractPathVertex>();
                        poly.SharedPathVertexes.AddRange(vector.ToPathVertex(true));

                        // Polygons on the whole-inner-layer marker go only into expands. They
                        // reach data through the per-layer copy below, which runs only when
                        // layerno is -1.
                        if(poly.SharedLayer == -1 && poly.SharedLayerType == "IL")
                        {
                            expands.Add(poly);
                        }
                        else
                        {
                            data.Add(poly);
                        }
                    }
                    // The padstack is removed after its polygons are made, so it never appears in
                    // the output.
                    data.Remove(v);
                }

                // 内層全体の場合は内層ごとに複製する
                if (layerno == -1)
                {
                    // Each queued object becomes one clone per inner layer, and the original is
                    // removed. For example, with inner layers 2, 3 and 4 one object becomes three
                    // clones with SharedLayer 2, 3 and 4.
                    foreach (var v in expands)
                    {
                        foreach (int id in layerids)
                        {
                            var clone = v.Clone(true);
                            clone.SharedLayer = id;
                            data.Add(clone);
                        }
                        data.Remove(v);
                    }
                }
            }

            // refs are added last, so no step above changes their layer settings.
            data.AddRange(refs);
            return data;
        }

        /// <summary>
        /// 組立領域をポリゴン化
        /// </summary>
        private void SetBoard(List<AbstractData> datas, AbstractLayer layer)
        {
            // ToArray takes a snapshot so the list can be changed while the loop runs.
            var array = datas.Where(a => a.ItemType == PCBItemType.AssemblyArea).ToArray();
            foreach (var d in array)
            {
                var poly = new Polygon(d.SharedLayer, layer.SharedName);
                poly.SharedPathVertexes = new RaiseEventList<AbstractPathVertex>();
                // The polygon keeps the area's layer number and outline, but takes the target
                // layer's shared name as its type.
                poly.SharedPathVertexes.AddRange(d.SharedPathVertexes.ToList());
                datas.Add(poly);
                datas.Remove(d);
            }
        }

        /// <summary>
        /// 部品配置禁止
        /// </summary>
        private List<AbstractData> SetHaitokinsisu(List<AbstractData> datas, AbstractLayer layer, int layerNo, List<int> layerNoList)
        {
            // Places a component-restriction area on each layer in the list for every outlined
            // source object.
            var compRestrict = new ComponentRestrictedArea();
            return SetHaitokinsisu(datas, layer, layerNo, layerNoList, compRestrict);
        }
        /// <summary>
        /// 高さ制限
        /// </summary>
        private List<AbstractData> SetHeightLimit(List<AbstractData> datas, AbstractLayer layer, int layerNo, List<int> layerNoList)
        {
            // Uses the same path as component restriction. Only a HeightLimitArea template
            // receives heights in SetOutlineHaitokinsisu.
            var heightLimitArea = new HeightLimitArea();
            return SetHaitokinsisu(datas, layer, layerNo, layerNoList, heightLimitArea);
        }

        /// <summary>
        /// 配線禁止
        /// </summary>
        private List<AbstractData> SetRouteRestrict(Dictionary<AbstractData, AbstractPrimitiveData> dic, AbstractLayer layer, int layerNo, List<int> layerNoList)
        {
            // Builds one template per mapped object, so every resulting area carries the
            // permissions of the primitive that produced it. Objects from non-surface primitives
            // get a template with default permissions.
            var retList = new List<AbstractData>();
            foreach (var d in dic)
            {
                var board = new RouteRestrictedArea();
                var s = d.Value as SurfacePrimData;
                if (s != null)
                {
                    board.AllowedNetNames.AddRange(s.GetAllowNetList());
                    board.SharedAllowNoneNet = s.GetAllowNoneNet();
                }
                // Each object is converted on its own so that its areas start from its own
                // template.
                var convert = new List<AbstractData>() { d.Key };
                retList.AddRange(SetHaitokinsisu(convert, layer, layerNo, layerNoList, board));
            }
            return retList;
        }

        /// <summary>
        /// ドリル禁止
        /// </summary>
        private List<AbstractData> SetDrillRestrict(Dictionary<AbstractData, AbstractPrimitiveData> dic, AbstractLayer layer, int layerNo, List<int> layerNoList)
        {
            // Same per-object pattern as route restriction, but with a drill-restricted area
            // template.
            var retList = new List<AbstractData>();
            foreach (var d in dic)
            {
                var board = new DrillRestrictedArea();
                var s = d.Value as SurfacePrimData;
                if (s != null)
                {
                    board.AllowedNetNames.AddRange(s.GetAllowNetList());
                    board.SharedAllowNoneNet = s.GetAllowNoneNet();
                }
                // Wrapping the single object in a list reuses the list-based conversion.
                var convert = new List<AbstractData>() { d.Key };
                retList.AddRange(SetHaitokinsisu(convert, layer, layerNo, layerNoList, board));
            }
            return retList;
        }

        /// <summary>
        /// Must be called before ToObjects, because the flag decides which primitives that method
        /// converts.
        /// </summary>
        public void SetReferFlag(bool flg)
        {
            isReferFlg = flg;
        }

        /// <summary>
        /// Returns the net of the first ReferPrimData in LayoutPrim, or an empty string when there
        /// is none.
        /// </summary>
        public string GetNetName()
        {
                foreach (var item in LayoutPrim)
                {
                    if (item is ReferPrimData referPrim)
                    {
                        return referPrim.PrimNet;
                    }
                }
                return string.Empty;
        }

        /// <summary>
        /// Joins two outputs. Zero-width objects without an outline are copied to each layer as
        /// they are, and every other object becomes a restricted area per layer.
        /// </summary>
        private List<AbstractData> SetHaitokinsisu(List<AbstractData> datas, AbstractLayer layer, int layerNo, List<int> layerNoList, BaseRestrictedArea board)
        {
            var retList = new List<AbstractData>();
            retList.AddRange(SetBoard(datas, layer, layerNoList));
            retList.AddRange(SetOutlineHaitokinsisu(datas, layer, layerNo, layerNoList, board));
            return retList;
        }

        /// <summary>
        /// 外形を持たない線幅ゼロのデータを各層に複製する
        /// </summary>
        private static List<AbstractData> SetBoard(List<AbstractData> datas, AbstractLayer layer, List<int> layerNoList)
        {
            // A set is used so the same object is never copied twice.
            var dataset = new HashSet<AbstractData>();

            // Keeps only objects that have no outline vertices and a zero line width.
            // SetOnlyHaitokinsisu skips exactly these objects.
            foreach (var d in datas
                .Where(a => a.SharedPathVertexes == null || a.SharedPathVertexes.Count == 0)
                .Where(a => a.SharedLineThickness == 0))
            {
                dataset.Add(d);
            }

            var retData = new List<AbstractData>();

            // The copy count is objects times layers. For example, 2 objects and layers 2, 3 and 4
            // give 6 copies, each typed with the target layer's name.
            foreach(AbstractData ass in dataset)
            {
                foreach(int ints in layerNoList)
                {
                    AbstractData clone = ass.Clone(true);
                    clone.SharedLayer = ints;
                    clone.SharedLayerType = layer.SharedName;
                    retData.Add(clone);
                }
            }

            return retData;
        }

        private List<AbstractData> SetOutlineHaitokinsisu(List<AbstractData> datas, AbstractLayer layer, int layerNo, List<int> layerNoList, BaseRestrictedArea parts)
        {
            // Each tuple holds an object's clearance outline, its inner objects and its effective
            // height.
            var pairs = SetOnlyHaitokinsisu(datas, layer, layerNo);

            var retList = new List<AbstractData>();

            foreach (var pair in pairs)
            {
                var outline = pair.Type1.ToPathVertex(true);

                // Sources whose outline yields no vertices produce no area on any layer.
                if (outline == null || outline.Count == 0)
                {
                    continue;
                }

                foreach (int i in layerNoList)
                {
                    // Each layer's area starts from a clone of the template, and the outline is
                    // appended to its vertex list.
                    var haitokinsisuPoly = parts.Clone(true);

                    if(haitokinsisuPoly.SharedPathVertexes == null)
                    {
                        haitokinsisuPoly.SharedPathVertexes = new RaiseEventList<AbstractPathVertex>();
                    }
                    haitokinsisuPoly.SharedPathVertexes.AddRange(outline);

                    // Only the layer number is set here. The layer type comes from the template.
                    haitokinsisuPoly.SharedLayer = i;

                    // Inner objects are cloned per area, point back to that area as their parent,
                    // and take its layer number and type.
                    foreach (var source in pair.Type2)
                    {
                        var item = source.Clone(true);
                        item.ParentData = haitokinsisuPoly;
                        item.SharedLayer = haitokinsisuPoly.SharedLayer;
                        item.SharedLayerType = haitokinsisuPoly.SharedLayerType;
                        haitokinsisuPoly.SharedInnerObjects.Add(item);
                    }

                    // Only height-limit areas receive the computed height. The other area kinds
                    // ignore it.
                    if(((AbstractData)parts).ItemType.Equals(PCBItemType.HeightLimitArea)) // 高さ制限エリアだったら
                    {
                        haitokinsisuPoly.SharedHeightLimit = pair.Type3;
                    }

                    retList.Add(haitokinsisuPoly);
                }
            }

            return retList;
        }

        /// <summary>
        /// Turns each object into its clearance outline, its inner objects and its height. Objects
        /// without an outline but with a line width are still converted after a failure is logged.
        /// </summary>
        private HashSet<Pair<Vectors, HashSet<AbstractData>, long>> SetOnlyHaitokinsisu(List<AbstractData> datas, AbstractLayer layer, int layerNo)
        {
            var dataset = new HashSet<Pair<Vectors, HashSet<AbstractData>, long>>();

            foreach (var d in datas)
            {
                // Objects with no outline vertices and zero width are skipped because SetBoard
                // copies those as they are.
                var array = d.SharedPathVertexes;
                if (array == null || array.Count == 0)
                {
                    if(d.SharedLineThickness == 0)
                    {
                        continue;
                    }

                    // The message names the source layer the same way ToObjects does, by reference
                    // name first and then RefType.
                    var layerref = LayerRef.GetName();
                    if (string.IsNullOrEmpty(layerref))
                    {
                        layerref = RefType;
                    }

                    var qlayer = EnvDatas.PCBEnviroment.LayerSetting.GetPhysicalLayer(layerNo);
                    var qlayername = qlayer == null ? string.Empty : qlayer.SharedName;

                    // Records a keep-out conversion failure labelled with the source layer and
                    // with the target physical layer name joined to the view name. The object is
                    // still converted below.
                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.KeepoutSharp, null, layerref, qlayername + FailedMessageList.LayerSeparator + layer.ViewName);
                }

                // The clearance outline is taken on the object's own layer, not on the target
                // layer number.
                var vector = d.GetClearanceVectors(d.SharedLayer);

                var innerobj = new HashSet<AbstractData>();

                if (d.SharedInnerObjects != null)
                {
                    foreach(AbstractData board in d.SharedInnerObjects.Objects)
                    {
                        innerobj.Add(board);
                    }
                }

                // Uses the larger of SharedHeight and SharedLower. For example, a height of 100
                // and a lower value of 150 give 150.
                long height = d.SharedHeight;

                if (d.SharedLower > d.SharedHeight)
                {
                    height = d.SharedLower;
                }

                dataset.Add(new Pair<Vectors, HashSet<AbstractData>, long>(vector, innerobj, height));
            }
            return dataset;
        }
    }

    #endregion
}
