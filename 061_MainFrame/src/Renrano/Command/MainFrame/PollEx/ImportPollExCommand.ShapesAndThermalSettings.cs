/*
 * Converts shape nodes from a PollEx S-expression tree into board polygons, then copies and
 * positions them per net collection, and adds thermal clearance data to pad stacks. ParseShapes
 * turns each child node into an origin-centred Polygon tagged with a layer name, dropping empty
 * shapes and duplicates. ImportShapeCopies reads those tagged shapes from ShapesByLayer, clones
 * them, rotates and moves them to each collection's position, and appends them to polygons.
 * AddThermalSettings reads ThermalSettingsByTurret and layerMap to add clearance pads, anti-pad
 * circles kept in AntiPadOwners, and copper connection rules to a pad stack. GetAntiPadsOnLayer
 * later filters those anti-pads by layer.
 */
using static Renrano.Command.MainFrame.PollEx.PollExObjects;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.MainFrame.PollEx
{
    /// <summary>
    /// インポートPollExデータコマンド
    /// </summary>
    public partial class ImportPollExCommand : IDisposable
    {
        /// <summary>
        /// 図形抽出
        /// </summary>
        /// <param name="att">図形のノード</param>
        /// <param name="fname">レイヤー種別</param>
        /// <returns></returns>
        private List<Pair<string, Polygon>> ParseShapes(SexpsParserNode att,string fname)
        {
            // Result list; each entry pairs the caller's fname tag with one distinct, non-empty
            // polygon.
            var tmpscale = new List<Pair<string, Polygon>>();
            foreach (var item in att.children)
            {
                // A fresh polygon per child node; it is built centred on the origin, not at the
                // coordinates in the file.
                var aa = new Polygon();
                switch (item.nodeName)
                {
                    case "Line":
                        var turretid = Convert.ToInt32(item.getAttributeValue("TURRET_ID"));
                        var turretid1 = turretDb.getItemAtId(turretid);
                        var x1 = PollExUtility.UnitConv(Convert.ToDouble(item.getAttributeValue("START_X")));
                        var y1 = PollExUtility.UnitConv(Convert.ToDouble(item.getAttributeValue("START_Y")));
                        var x2 = PollExUtility.UnitConv(Convert.ToDouble(item.getAttributeValue("END_X")));
                        var y2 = PollExUtility.UnitConv(Convert.ToDouble(item.getAttributeValue("END_Y")));
                        // Each extent is the line's span plus the turret's outer size, or the
                        // outer size alone when the span is zero. Example: a line from (0,0) to
                        // (10,0) with outer_size 2 gives width 12 and height 2.
                        var width = System.Math.Abs(x2 - x1) == 0 ? turretid1.outer_size : System.Math.Abs(x2 - x1) + turretid1.outer_size;
                        var height = System.Math.Abs(y2 - y1) == 0 ? turretid1.outer_size : System.Math.Abs(y2 - y1) + turretid1.outer_size;
                        // Only circular and square turrets produce a shape; for any other type,
                        // continue skips to the next child node.
                        switch (turretid1.type)
                        {
                            case TURRETTYPE.TURRETTYPE_CIR:
                                // Equal extents give a full circle of diameter width made from two
                                // half arcs.
                                if(width == height)
                                {
                                    var v1 = new ArcPathVertex(0, 0, width / 2, -width / 2, 0, width / 2, 0, false);
                                    var v2 = new ArcPathVertex(0, 0, width / 2, width / 2, 0, -width / 2, 0, false);
                                    aa.PathVertexes.Add(v1);
                                    aa.PathVertexes.Add(v2);
                                }
                                else
                                {
                                    // Unequal extents give a rounded outline with arcs of radius
                                    // height/2 centred at (-width/2,0) and (width/2,0).
                                    var v1 = new ArcPathVertex(-width / 2, 0, height / 2, -width / 2, height / 2, -width / 2, -height / 2, false);
                                    var v2 = new LinePathVertex(-width / 2, -height / 2);
                                    var v3 = new ArcPathVertex(width / 2, 0, height / 2, width / 2, -height / 2, width / 2, height / 2, false);
                                    var v4 = new LinePathVertex(width / 2, height / 2);
                                    aa.PathVertexes.Add(v1);
                                    aa.PathVertexes.Add(v2);
                                    aa.PathVertexes.Add(v3);
                                    aa.PathVertexes.Add(v4);
                                }
                                break;
                            case TURRETTYPE.TURRETTYPE_SQR:
                                // A square turret gives a width-by-height rectangle centred on the
                                // origin.
                                var v11 = new LinePathVertex(-width / 2, -height / 2);
                                var v21 = new LinePathVertex(width / 2, -height / 2);
                                var v31 = new LinePathVertex(width / 2, height / 2);
                                var v41 = new LinePathVertex(-width / 2, height / 2);
                                aa.PathVertexes.Add(v11);
                                aa.PathVertexes.Add(v21);
                                aa.PathVertexes.Add(v31);
                                aa.PathVertexes.Add(v41);
                                break;
                            default:
                                continue;
                        }
                        break;
                    case "Oval":
                        var anga = Utility.Converter.UnitConverterD.Degree2Du(Convert.ToDouble(item.getAttributeValue("START_ANGLE")));
                        var angd = Utility.Converter.UnitConverterD.Degree2Du(Convert.ToDouble(item.getAttributeValue("DELTA_ANGLE")));
                        // The oval is kept only when its converted start and delta angles are
                        // equal.
                        if (anga != angd) continue;
                        var turretid21 = Convert.ToInt32(item.getAttributeValue("TURRET_ID"));
                        var size = turretDb.getItemAtId(turretid21).outer_size / 2;
                        // A turret with zero outer size would give a degenerate circle, so the
                        // node is skipped.
                        if (size == 0) continue;
                        var v12 = new ArcPathVertex(0, 0, size, -size, 0, size, 0, false);
                        var v22 = new ArcPathVertex(0, 0, size, size, 0, -size, 0, false);
                        aa.PathVertexes.Add(v12);
                        aa.PathVertexes.Add(v22);
                        break;
                    case "Pt":
                        var turretid2 = Convert.ToInt32(item.getAttributeValue("TURRET_ID"));
                        var turretid22 = turretDb.getItemAtId(turretid2);
                        var size1 = turretid22.outer_size / 2;
                        if (size1 == 0) continue;
                        // Turret types other than circle and square add no vertices here, so the
                        // item is dropped by the vertex-count check below.
                        switch (turretid22.type)
                        {
                            case TURRETTYPE.TURRETTYPE_CIR:
                                var v13 = new ArcPathVertex(0, 0, size1, -size1, 0, size1, 0, false);
                                var v23 = new ArcPathVertex(0, 0, size1, size1, 0, -size1, 0, false);
                                aa.PathVertexes.Add(v13);
                                aa.PathVertexes.Add(v23);
                                break;
                            case TURRETTYPE.TURRETTYPE_SQR:
                                var v14 = new LinePathVertex(-size1, -size1);
                                var v24 = new LinePathVertex(size1, -size1);
                                var v34 = new LinePathVertex(size1, size1);
                                var v44 = new LinePathVertex(-size1, size1);
                                aa.PathVertexes.Add(v14);
                                aa.PathVertexes.Add(v24);
                                aa.PathVertexes.Add(v34);
                                aa.PathVertexes.Add(v44);
                                break;
                        }
                        break;
                    // A Dp node always becomes a circle of the turret's outer diameter, whatever
                    // the turret type.
                    case "Dp":
                        var turretid3 = Convert.ToInt32(item.getAttributeValue("TURRET_ID"));
                        var size2 = turretDb.getItemAtId(turretid3).outer_size / 2;
                        if (size2 == 0) continue;
                        var v11a = new ArcPathVertex(0, 0, size2, -size2, 0, size2, 0, false);
                        var v21a = new ArcPathVertex(0, 0, size2, size2, 0, -size2, 0, false);
                        aa.PathVertexes.Add(v11a);
                        aa.PathVertexes.Add(v21a);
                        break;
                    case "Arc":
                        // Arc children append to SharedPathVertexes in file order, using absolute
                        // converted coordinates rather than origin-centred ones.
                        foreach (var arcChild in item.children)
                        {
                            switch (arcChild.nodeName)
                            {
                                case "Line":
                                    var x = PollExUtility.UnitConv(Convert.ToDouble(arcChild.getAttributeValue("START_X")));
                                    var y = PollExUtility.UnitConv(Convert.ToDouble(arcChild.getAttributeValue("START_Y")));
                                    aa.SharedPathVertexes.Add(new LinePathVertex(x, y));
                                    x = PollExUtility.UnitConv(Convert.ToDouble(arcChild.getAttributeValue("END_X")));
                                    y = PollExUtility.UnitConv(Convert.ToDouble(arcChild.getAttributeValue("END_Y")));
                                    aa.SharedPathVertexes.Add(new LinePathVertex(x, y));
                                    break;
                                case "Oval":
                                    var sx = PollExUtility.UnitConv(Convert.ToDouble(arcChild.getAttributeValue("X1")));
                                    var sy = PollExUtility.UnitConv(Convert.ToDouble(arcChild.getAttributeValue("Y1")));
                                    var ex = PollExUtility.UnitConv(Convert.ToDouble(arcChild.getAttributeValue("END_X")));
                                    var ey = PollExUtility.UnitConv(Convert.ToDouble(arcChild.getAttributeValue("END_Y")));
                                    var px = PollExUtility.UnitConv(Convert.ToDouble(arcChild.getAttributeValue("START_X")));
                                    var py = PollExUtility.UnitConv(Convert.ToDouble(arcChild.getAttributeValue("START_Y")));
                                    var r = PollExUtility.UnitConv(Convert.ToDouble(arcChild.getAttributeValue("RADIUS")));
                                    // The long-arc flag is read from the parent Arc node's RADIUS
                                    // attribute, not from the Oval child.
                                    var isLong = item.getAttributeValue("RADIUS").Equals("LONG_ARC");
                                    aa.SharedPathVertexes.Add(new ArcPathVertex(sx, sy, r, px, py, ex, ey, isLong));
                                    break;
                            }
                        }
                        break;
                    default:
                        // Any unrecognised node name throws, which aborts the whole parse.
                        throw new Exception("PollExモジュールにて定義されていない形状されています。");
                }
                // Polygons with no PathVertexes, such as skipped turret types, are not kept.
                if (aa.PathVertexes.Count == 0) continue;
                var isContain2 = false;
                // Duplicates are detected by comparing CreateHash results against every polygon
                // already kept, so identical shapes are stored once.
                var key = aa.CreateHash();
                foreach (var tmpl in tmpscale)
                {
                    if (!key.Equals(tmpl.Type2.CreateHash())) continue;
                    isContain2 = true;
                }
                if (isContain2) continue;
                // Shapes whose area is empty are discarded after the duplicate check.
                if (aa.GetArea().IsEmpty) continue;
                tmpscale.Add(new Pair<string, Polygon>(fname, aa));
            }
            return tmpscale;
        }
        /// <summary>
        /// 全層パッドを持ち、内層パッドの径がすべて同じビアスタックであるか否か
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool IsUniformViaStack(ViaStack item)
        {
            // Returns true only when the stack has at least one pad on layer -1 and every pad off
            // layers 1 and 255 has the same diameter; totalArea holds the first diameter seen,
            // with -1 meaning none yet.
            var isone = true;
            var issyaiten = false;
            var totalArea = -1L;
            foreach (var p in item.SharedInnerObjects.Objects.OfType<AbstractPad>())
            {
                // Pads on layers 1 and 255 are ignored, so only the remaining layers are compared.
                if (p.SharedLayer == 1 || p.SharedLayer == 255) continue;
                // A pad on layer -1 is both flagged and included in the diameter comparison.
                if (p.SharedLayer == -1) issyaiten = true;
                if (totalArea == -1)
                {
                    totalArea = p.SharedDiameter;
                }
                else if (totalArea != p.SharedDiameter)
                {
                    // The first differing diameter ends the scan, since the result can no longer
                    // be true.
                    isone = false;
                    break;
                }
            }
            return issyaiten && isone;
        }
        /// <summary>
        /// ネットコレクションごとに図形を複製して配置する
        /// </summary>
        /// <param name="networknode">ネットワークのノード</param>
        private void ImportShapeCopies(SexpsParserNode networknode)
        {
            // The number of NETWORKS nodes offsets each collection's NUMBER to form its
            // ShapesByLayer key. Example: 3 NETWORKS nodes and NUMBER 2 give key 5.
            var networks = rootNode.getAllNodes("NETWORKS");
            foreach (var item in networknode.getAllNodes("NET_COLLECTION"))
            {
                var net_names = item.getNode("NET_NAMES");
                if (net_names == null) continue;
                var pstackid = networks.Count + Convert.ToInt32(item.getAttributeValue("NUMBER"));
                // Rotation angle and placement offset are converted once per collection and
                // applied to every copied shape.
                var angle = Utility.Converter.UnitConverterD.Degree2Du(Convert.ToDouble(item.getAttributeValue("ANGLE")));
                var scalesx = PollExUtility.UnitConv(Convert.ToDouble(item.getAttributeValue("X")));
                var scalesy = PollExUtility.UnitConv(Convert.ToDouble(item.getAttributeValue("Y")));
                // Scans LAYER_1, LAYER_2 and so on until getAttributeValue returns InvaidIndex.
                // Only layers whose value is "1" get copies.
                var j = 1;
                var att = net_names.getAttributeValue($"LAYER_{j}");
                while (att != SexpsParserNode.InvaidIndex)
                {
                    if (att.Equals("1") && ShapesByLayer.Keys.Contains(pstackid))
                    {
                        string layer = null;
                        int layer1;
                        // Index 1 maps to "l1" and layer 1. The bottom ("l2", layer 255) is
                        // recognised only when j equals the node's total attribute count. Any
                        // other index is "inner" with layer j. Example: with four attributes, j=2
                        // and j=3 are inner and j=4 is 255.
                        if (j == 1)
                        {
                            layer = "l1";
                            layer1 = 1;
                        }
                        else if (j == net_names.getAttributes().Count)
                        {
                            layer = "l2";
                            layer1 = 255;
                        }
                        else
                        {
                            layer = "inner";
                            layer1 = j;
                        }
                        foreach (var graph in ShapesByLayer[pstackid])
                        {
                            // Type1 is the layer tag string, and only shapes tagged with this
                            // layer's name are copied.
                            if (graph.Type1 != layer) continue;
                            // Cloning leaves the stored template unchanged, so it can be placed
                            // again for other collections.
                            var cloned = (Polygon)graph.Type2.Clone();
                            if (cloned.GetArea().IsEmpty) continue;
                            // Rotation comes before the move, so each shape turns about the origin
                            // it was centred on and is then shifted to the collection's X and Y.
                            cloned.Rotate(new PointL(), angle);
                            cloned.Move(scalesx, scalesy);
                            cloned.SharedLayer = layer1;
                            polygons.Add(cloned);
                        }
                    }
                    att = net_names.getAttributeValue($"LAYER_{++j}");
                }
            }
        }

        /// <summary>
        /// 図形から接続設定を入力
        /// </summary>
        /// <param name="pst">パッドスタック</param>
        /// <param name="ipad">パッドID</param>
        /// <param name="padnode">PadのXmlNode</param>
        private void AddThermalSettings(PadStack pst, int ipad, SexpsParserNode padnode)
        {
            // No pad node means there is nothing to add, and the pad stack is left as is.
            if (padnode == null) return;
            // Walks LAYER_i attributes until InvaidIndex, handling only those set to "1".
            for (int i = 1; ; i++)
            {
                var att = padnode.getAttributeValue($"LAYER_{i}");
                if (att == SexpsParserNode.InvaidIndex) break;
                if (!att.Equals("1")) continue;
                var layer = 0;
                // Same layer numbering as ImportShapeCopies: 1 for the first index, 255 when i
                // equals the attribute count, otherwise i.
                if (i == 1)
                {
                    layer = 1;
                }
                else if (i == padnode.getAttributes().Count)
                {
                    layer = 255;
                }
                else
                {
                    layer = i;
                }
                // The layer qualifies only if layerMap has an entry for this layer number whose
                // name is the no-rule clearance name.
                var contain = false;
                foreach (var layerEntry in layerMap)
                {
                    if (layerEntry.Value.Type1 != layer || layerEntry.Value.Type2 != "ルールなしクリアランス") continue;
                    contain = true;
                }
                // Both a thermal setting for this pad ID and a qualifying layer are required;
                // otherwise the layer is skipped.
                if (!ThermalSettingsByTurret.Keys.Contains(ipad) || !contain) continue;
                var set = ThermalSettingsByTurret[ipad];
                // The SMD flag decides whether the rules below go under the SMD or the Pad
                // settings.
                var isJirettugata = pst.GetLayerLength().IsSMD;
                // Adds a round pad of the setting's inner diameter at the stack's local origin on
                // this layer, owned by the pad stack.
                var pad = new RoundPad(set.InnerSize, 0, 0, layer, "ルールなしクリアランス");
                pad.ParentData = pst;
                var pad1 = pad;
                pst.SharedInnerObjects.Add(pad1);
                // An anti-pad circle is built only when the outer size is positive. It is moved to
                // the stack's position, so it lies in board coordinates.
                if (set.OuterSize > 0)
                {
                    var p = new Polygon();
                    p.PathVertexes.Add(new ArcPathVertex(0, 0, set.OuterSize / 2, -set.OuterSize / 2, 0, set.OuterSize / 2, 0, false));
                    p.PathVertexes.Add(new ArcPathVertex(0, 0, set.OuterSize / 2, set.OuterSize / 2, 0, -set.OuterSize / 2, 0, false));
                    p.SharedLayer = layer;
                    p.Move(pst.SharedPointX, pst.SharedPointY);
                    // Each anti-pad is recorded together with its clearance pad and setting, so
                    // GetAntiPadsOnLayer can find it by layer.
                    AntiPadOwners.Add(p, new Pair<RoundPad, PadConnectionInfo>(pad1, set));
                }
                // The first qualifying layer creates the connection setting with a layer -1 entry
                // set to Fill for round pads. Later layers reuse that setting.
                if (pst.CopperConnectSetting == null)
                {
                    CopperConnectSettingLayerSetting layer1 = new CopperConnectSettingLayerSetting()
                    {
                        Layer = -1
                    };
                    var conndoubled = new CopperConnectSettingOfEachShapeSetting() { ShapeType = PCBItemType.RoundPad.ToString() };
                    conndoubled.ThermalSetting.SharedConnectType = CopperConnectionSettingType.Fill;
                    if (isJirettugata)
                    {
                        layer1.SMD.Setting.Add(conndoubled);
                    }
                    else
                    {
                        layer1.Pad.Setting.Add(conndoubled);
                    }
                    pst.CopperConnectSetting = new CopperConnectSetting();
                    pst.CopperConnectSetting.LayerSetting.Add(layer1);
                }
                // Each qualifying layer then gets its own Thermal rule for round pads, added after
                // the -1 entry.
                var layer2 = new CopperConnectSettingLayerSetting() {Layer = layer };
                var ccs = new CopperConnectSettingOfEachShapeSetting() { ShapeType = PCBItemType.RoundPad.ToString() };
                ccs.ThermalSetting.SharedConnectType = CopperConnectionSettingType.Thermal;
                ccs.ThermalSetting.ConductorThickness = set.LineWidth;
                // The air gap is half the difference of the diameters. Example: outer 40 and inner
                // 20 give 10.
                ccs.ThermalSetting.AirGap = (set.OuterSize - set.InnerSize) / 2;
                // A SpokeMode of 4 selects four spokes; any other value selects two.
                ccs.ThermalSetting.SharedConductorType = set.SpokeMode == 4 ? CopperConductorType.Four : CopperConductorType.Two;
                ccs.ThermalSetting.IsSkew = set.WingDistance > 0;
                if (isJirettugata)
                {
                    layer2.SMD.Setting.Add(ccs);
                }
                else
                {
                    layer2.Pad.Setting.Add(ccs);
                }
                pst.CopperConnectSetting.LayerSetting.Add(layer2);
            }
        }
        /// <summary>
        /// シェイプを抽出する
        /// </summary>
        /// <param name="layer">レイヤー</param>
        /// <returns>シェイプ</returns>
        private List<Polygon> GetAntiPadsOnLayer(int layer)
        {
            // Returns the anti-pad polygons whose layer equals the given number, in key order, or
            // an empty list when none match.
            var list = new List<Polygon>();
            foreach (var item in AntiPadOwners.Keys)
            {
                if (item.SharedLayer != layer) continue;
                list.Add(item);
            }
            return list;
        }
    }
}
