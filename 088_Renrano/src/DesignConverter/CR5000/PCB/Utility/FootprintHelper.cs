/*
 * Supplies the footprint operations used while converting placements: building attribute text from
 * environment defaults, assigning top and bottom footprints, merging pads stacked on one layer,
 * and repairing empty or duplicate pin numbers. A lazily created shared instance keeps a running
 * counter for test-land reference names. The static helpers work only on the objects passed in and
 * on global lists such as EnvDatas, FootprintPathList and FailedMessageList. MargeLayerPads and
 * SetUniquePinNo change the footprint in place and log each adjustment to FailedMessageList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.DesignConverter.Utility;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Data.QID;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    /// <summary>
    /// フットプリント配置等で必要なフットプリント操作クラス
    /// </summary>
    public class FootprintHelper
    {
        private static FootprintHelper instance;

        /// <summary>
        /// Counter behind test-land reference names. It grows for the life of the shared instance,
        /// and nothing here resets it.
        /// </summary>
        private int testLandIndex;

        private FootprintHelper() => this.testLandIndex = 0;

        /// <summary>
        /// アプリケーション内部で共同利用するインスタンスのゲッター
        /// </summary>
        public static FootprintHelper Instance
        {
            get
            {
                if (instance == null) instance = new FootprintHelper();
                return instance;
            }
        }

        // テストランド専用の参照
        public AttributeText CreateTestLandReference(long x, long y)
        {
            // The counter is incremented before use, so the first call yields the prefix followed
            // by 1 and the third call the prefix followed by 3.
            testLandIndex++;
            return CreateAttributeText(DefinitionedAttribute.Reference.ToString(), LogConverter.GetString(47157) + testLandIndex, x, y);
        }

        /// <summary>
        /// The top footprint is always looked up and assigned. A bottom footprint is assigned only
        /// when bottom_name has content; in that case the bottom side is enabled and both paths
        /// become active. Otherwise the bottom side is disabled and only the top path is active.
        /// </summary>
        public void SetAssignFootPrints(FootPrint foot, string? top_name, string? bottom_name)
        {
            var topPath = FootprintPathList.Instance.GetFootprintPathWithAdd(top_name).PathToPath();
            foot.TopFootprints.AssignFootprint(topPath, top_name);

            if (bottom_name.IsPresent())
            {
                Path bottom = FootprintPathList.Instance.GetFootprintPathWithAdd(bottom_name).PathToPath();
                foot.BottomFootprints.AssignFootprint(bottom, bottom_name);
                foot.SetUseBottomFootprint(true);
                foot.SetActiveFootprintPath(topPath, bottom);
            }
            else
            {
                foot.SetUseBottomFootprint(false);
                foot.SetActiveFootprintPath(topPath, null);
            }
        }

        /// <summary>
        /// 文字列の属性文字列を作成<br/>
        /// qcdファイルで形式があるのをここで一元化
        /// </summary>
        public static AttributeText CreateAttributeText(string attribute, string value, long x, long y)
        {
            // Starting values come from the footprint mode setting in EnvDatas. Each can then be
            // overridden by the element of the same name in the default footprint environment.
            var layerHierarchy = EnvDatas.PCBEnviroment.GetModeSetting(PCBItemType.FootPrint);
            long width = layerHierarchy.SharedWidth;
            long height = layerHierarchy.SharedHeight;
            long thickness = layerHierarchy.SharedTextThickness;
            long pitch = layerHierarchy.SharedPitch;
            var attributeAlign = layerHierarchy.SharedAlign;

            var font = layerHierarchy.SharedFont;
            var isMirror = false;
            var isAngled = false;
            var attributeText = Renrano.Data.Web.Environment.CreateDefault(Renrano.Data.Web.Environment.ElementsType.FootPrint);
            foreach (var element in attributeText.Elements)
            {
                var name = element.Name;
                if (name == LogConverter.GetString(47199))
                {
                    font = element.Value;
                }
                else if (name == LogConverter.GetString(47158))
                {
                    // An alignment is taken only when Align.Dictionary knows the text; unknown
                    // text keeps the mode-setting alignment.
                    if (Align.Dictionary.ContainsKey(element.Value))
                    {
                        attributeAlign = Align.GetType(element.Value);
                    }
                }
                else if (name == LogConverter.GetString(47125))
                {
                    // long.Parse throws a FormatException on non-numeric text, so one malformed
                    // element aborts the whole call.
                    pitch = long.Parse(element.Value);
                }
                else if (name == LogConverter.GetString(47216))
                {
                    width = long.Parse(element.Value);
                }
                else if (name == LogConverter.GetString(47291))
                {
                    height = long.Parse(element.Value);
                }
                else if (name == LogConverter.GetString(47257))
                {
                    thickness = long.Parse(element.Value);
                }
                else if (name == LogConverter.GetString(47356))
                {
                    // The flag is true only for an exact, case-sensitive match with
                    // true.ToString(), which is "True"; a lower-case "true" leaves it false.
                    isMirror = element.Value.Equals(true.ToString());
                }
                else if (name == LogConverter.GetString(47324))
                {
                    isAngled = element.Value.Equals(true.ToString());
                }
            }
            // The y coordinate is offset by the text height, so y = 1000 with height 200 gives
            // 1200.
            return new AttributeText(attribute, value, font, true, x, y + height, width, height, 0, thickness, false, isMirror, isAngled, TextType.Outline, pitch, attributeAlign, 1, LogConverter.GetString(47934));
        }

        /// <summary>
        /// マルチレイヤーパッドの形状をレイヤー毎に結合する。<br/>
        /// 配置基準が変わる事で正しく変換できない問題があるので、<br/>
        /// 回転を戻して原点に移動してから結合する。
        /// </summary>
        public static void MargeLayerPads(FootPrint foot, AbstractData pad)
        {
            // range collects the source pads being merged so they can be deleted from the pad
            // after all layers are done. Entries are taken back out wherever nothing was merged.
            var range = new HashSet<AbstractData>();
            var orig = pad.CenterPoint();
            var angle = pad.SharedAngle;
            var x = pad.SharedPointX;
            var y = pad.SharedPointY;
            // The pad is first rotated back to zero angle about its center and then moved so its
            // reference point sits at (0,0). The loop below tests merged shapes against that
            // origin, and the end of the method undoes both steps in reverse order.
            pad.Rotate(orig, -angle, false);
            pad.Move(-x, -y);
            foreach (var layer in pad.SharedInnerObjects.LayerObjects)
            {
                var paddLayer = EnvDatas.PCBEnviroment.LayerSetting.GetPhysicalLayer(layer.Key);
                var layerName = paddLayer == null ? string.Empty : paddLayer.SharedName;
                foreach (var symbol in layer.Value)
                {
                    var objs = pad.SharedInnerObjects.LayerObjects[layer.Key][symbol.Key];
                    var paths = new List<IVectors>();
                    var isCustomPad = false;
                    foreach (var item in objs)
                    {
                        if (item is AbstractPad)
                        {
                            // Only AbstractPad items take part, and the shapes merged are their
                            // clearance outlines on their own layer.
                            paths.Add((IVectors)item.GetClearanceVectors(item.SharedLayer));
                            range.Add(item);
                            if (item.ItemType == PCBItemType.CustomPad) isCustomPad = true;
                        }
                    }
                    switch (paths.Count)
                    {
                        // With a single pad there is nothing to merge, so the last enumerated
                        // entry is taken back out of range and that pad is kept.
                        case 1: range.Remove(range.Last()); break;
                        case > 1:
                            var hierarchal = Vectors.CreateHierarchy(PadList.MergeVectors(paths), false);
                            if (hierarchal.Count == 0) { range.Remove(range.Last()); break; }
                            AbstractPad? obj = null;
                            Vectors? before = null;
                            var mergeVoids = new HashSet<AbstractData>();
                            foreach (var merge in hierarchal)
                            {
                                // The first merged shape that contains the origin becomes the
                                // replacement pad. It is a CustomPad when any source pad was
                                // custom, and otherwise whatever PadList.PathToPad builds. The
                                // shape is stored in before for the tests that follow.
                                if (obj == null && merge.Vectors.GetArea().Contains(0, 0))
                                {
                                    if (isCustomPad)
                                    {
                                        obj = new CustomPad { SharedPathVertexes = new RaiseEventList<AbstractPathVertex>() };
                                        obj.SharedPathVertexes.AddRange(merge.Vectors.ToPathVertex(true));
                                    }
                                    else obj = PadList.PathToPad(merge.Vectors);
                                    obj.Layer = layer.Key;
                                    obj.LayerType = symbol.Key;
                                    before = merge.Vectors;
                                    pad.SharedInnerObjects.Add(obj);
                                }
                                else if (before == null || merge.Vectors.GetHitOrContainsAny(before, null) == null)
                                {
                                    // This branch is reached when the shape came before the pad
                                    // was found, or when it neither hits nor contains the pad. The
                                    // shape is kept as a separate polygon on the same layer and
                                    // reported as a split land.
                                    var path = merge.Vectors.ToPathVertex(true);
                                    Polygon void_obj = new() { PathVertexes = new RaiseEventList<AbstractPathVertex>() };
                                    void_obj.PathVertexes.AddRange(path);
                                    void_obj.Layer = layer.Key;
                                    void_obj.LayerType = symbol.Key;
                                    
                                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.SplitPadLand, null, null, null, layerName + LogConverter.GetString(47925) + symbol.Key);
                                    mergeVoids.Add(void_obj);
                                }
                                else
                                {
                                    // A shape that hits or contains the pad is only reported as a
                                    // donut pad and is not kept.
                                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.DonutPad, null, null);
                                }

                            }
                            // If no shape contains the origin, before stayed null, so every shape
                            // went to mergeVoids and the set holds at least one entry. The first
                            // hierarchy shape then becomes the pad, and the first entry of
                            // mergeVoids is dropped.
                            if (obj == null)
                            {
                                if (isCustomPad)
                                {
                                    obj = new CustomPad { SharedPathVertexes = new RaiseEventList<AbstractPathVertex>() };
                                    obj.SharedPathVertexes.AddRange(hierarchal.First().Vectors.ToPathVertex(true));
                                }
                                else obj = PadList.PathToPad(hierarchal.First().Vectors);
                                obj.Layer = layer.Key;
                                obj.LayerType = symbol.Key;
                                mergeVoids.Remove(mergeVoids.First());
                                pad.SharedInnerObjects.Add(obj);
                            }
                            // The split-off polygons go on the footprint, not the pad, and are
                            // moved back and rotated the same way the pad is restored.
                            foreach (var mergeVoid in mergeVoids) { mergeVoid.Move(x, y); mergeVoid.Rotate(orig, angle, false); }
                            if (mergeVoids.Count > 0) foot.SharedInnerObjects.AddRange(mergeVoids);
                            // Logged once for each merged layer and layer type, together with the
                            // pad's pin number.
                            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.MargeLayerPadlands, null, pad.SharedPinNo);
                            break;
                    }
                }
            }
            // Moving before rotating reverses the earlier rotate-then-move. The new pads were
            // added to the pad before this restore.
            pad.Move(x, y);
            pad.Rotate(orig, angle, false);
            // Deletes the merged source pads, leaving the new merged pads in their place.
            pad.SharedInnerObjects.RemoveRange(range);
        }

        /// <summary>
        /// PadStackの重複していないユニークなPinNoを設定します。<br/>
        /// 座標の取得ができるPadStackのDictionaryを返却します。
        /// </summary>
        public static Dictionary<PointL, HashSet<AbstractData>> SetUniquePinNo(FootPrint foot)
        {
            // Groups PadStack items by pin number, with all empty pin numbers collected under the
            // empty key.
            var pins = new Dictionary<string, List<AbstractData>>();
            foreach (var pad in foot.SharedInnerObjects.PadStacks.Where(x => x.ItemType == PCBItemType.PadStack))
            {
                var item = pad.SharedPinNo.IsEmpty() ? "" : pad.SharedPinNo;
                if (!pins.ContainsKey(item)) pins[item] = new List<AbstractData>();
                pins[item].Add(pad);
            }
            var positions = new Dictionary<PointL, HashSet<AbstractData>>();
            int cont = 1;
            foreach (var pad in pins)
            {
                var name = pad.Key;
                var items = pad.Value;
                // A group needs new numbers when its pin number is empty or shared by several
                // pads. In a shared group the first pad keeps the original number.
                if (string.IsNullOrEmpty(name) || items.Count > 1)
                {
                    foreach (var item in items)
                    {
                        if (!string.IsNullOrEmpty(name) && item == items.First()) continue;
                        while (pins.ContainsKey(LogConverter.GetString(47927) + cont.ToString())) cont++;
                        // cont skips any generated name that already exists as a pin number and
                        // moves on after each use, so generated names never repeat. For example,
                        // take pads a and b on pin 1 and pad c with no number, with the groups
                        // visited in that order. Then b gets the prefix plus 1, c gets the prefix
                        // plus 2, and a stays on pin 1.
                        item.SharedPinNo = LogConverter.GetString(47927) + cont.ToString();
                        cont++;
                        // Each renamed pad loses its net name, and each rename is logged with the
                        // old and new pin numbers.
                        item.SharedNetName = string.Empty;
                        FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.SetUniquePinNo, null, name, item.SharedPinNo);
                        // Only renamed pads are indexed by center point, and renamed pads at the
                        // same point share one set.
                        var pos = item.CenterPoint();
                        if (!positions.ContainsKey(pos)) positions[pos] = new HashSet<AbstractData>();
                        positions[pos].Add(item);
                    }
                }
            }
            return positions;
        }
    }
}
