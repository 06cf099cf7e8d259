/*
 * Imports vias and footprints from the parsed S-expression tree in `rootNode` into the command's
 * collections. `ImportVias` builds one `ViaStack` per pad definition node, with these parts: pads
 * on the top, bottom and code (-1) layers; a drill; thermal settings in `ThermalSettingsByTurret`;
 * and user-defined shapes in `ShapesByLayer`. `ImportFootprints` turns each component node into a
 * `FootPrint`. It places clones of the pad stacks from `padStackGroups`, imports the silk and
 * attribute nodes, and applies plating and mirroring. Both methods rely on the shared `layerMap`,
 * `turretDb` and `footPrints` state of the partial class, and both report progress one step per
 * node.
 */
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Utility.CSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Renrano.Command.MainFrame.PollEx
{
    public partial class ImportPollExCommand : IDisposable
    {
        /// <summary>
        /// Builds a `ViaStack` for each "padsdef" node and appends it to `viaStacks`; the "viadef"
        /// list is used only for its count, which offsets the dictionary keys written below.
        /// </summary>
        private void ImportVias()
        {
            // Only `vias.Count` is read later, as a base added to stack IDs and indexes when
            // keying `ThermalSettingsByTurret` and `ShapesByLayer`.
            List<Renrano.Utility.IO.SexpsParserNode> vias = rootNode.getAllNodes("viadef");

            List<Renrano.Utility.IO.SexpsParserNode> pad_definitions = rootNode.getAllNodes("padsdef");

            // The sub-navigator is sized to the number of pad definitions, so the single `IncStep`
            // per iteration advances progress to completion.
            using (var discraimer = ProgressNavigator.CreateNavigator(null))
            using (var sb = discraimer.CreateSubNavigator(1, pad_definitions.Count))
            {
                foreach (var via in pad_definitions)
                {
                    sb.IncStep(1);
                    // The stack starts at the origin; its ID comes from TUR_INDEX and later also
                    // forms part of the thermal-settings key.
                    ViaStack stack = new ViaStack(0, 0)
                    {
                        ID = Convert.ToInt32(via.getAttributeValue("TUR_INDEX")),
                    };
                    // Plating is true only for the exact value "plated"; the flag is applied to
                    // the stack after the drill is added.
                    bool plated = via.getAttributeValue("thole").Equals("plated");
                    string comp = via.getAttributeValue("compname");

                    // TUR_ID selects the turret entry that supplies the default drill and the
                    // fallback pad sizes when no explicit shapes are given.
                    int tid = Convert.ToInt32(via.getAttributeValue("TUR_ID"));

                    #region パッド部分
                    stack.NetName = string.Empty;

                    int LayerTopId = Convert.ToInt32(via.getAttributeValue("TOP"));
                    // A TOP layer number that is absent from `layerMap` falls back to layer 1; a
                    // known one is translated to the internal layer through `Type1`.
                    if (!layerMap.Keys.Contains(LayerTopId))
                    {
                        LayerTopId = 1;
                    }
                    else
                    {
                        LayerTopId = layerMap[LayerTopId].Type1;
                    }

                    int LayerBottomId = Convert.ToInt32(via.getAttributeValue("BOTTOM"));

                    // A BOTTOM number missing from `layerMap` falls back to 255, mirroring the top
                    // fallback to 1.
                    if (!layerMap.Keys.Contains(LayerBottomId))
                    {
                        LayerBottomId = 255;
                    }
                    else
                    {
                        LayerBottomId = layerMap[LayerBottomId].Type1;
                    }

                    // These flags record which sides received a pad; the fill-in section near the
                    // end reads them to decide which default pads to add.
                    List<Renrano.Utility.Pair<string, Polygon>> poly_tables = new List<Renrano.Utility.Pair<string, Polygon>>();
                    bool has_top_layer = false;
                    bool has_bottom_layer = false;
                    bool has_code_layer = false;

                    Renrano.Utility.IO.SexpsParserNode pad_surfaces = via.getNode("PadStack");
                    // Pads from "PadStack" go on the top layer, with its Top, Center and Bottom
                    // surfaces mapped to Padshape1, 2 and 3; any of them counts as a top pad.
                    int level = LayerTopId;
                    if (pad_surfaces != null)
                    {
                        Renrano.Utility.IO.SexpsParserNode surface_side = pad_surfaces.getNode("PadSurfaceTop");
                        if (surface_side != null)
                        {
                            string shapeNoVal = "Padshape1";
                            AddViaObjects(surface_side, stack, level, shapeNoVal, comp);
                            has_top_layer = true;
                        }

                        surface_side = pad_surfaces.getNode("PadSurfaceCenter");
                        if(surface_side!=null)
                        {
                            string shapeNoVal = "Padshape2";
                            AddViaObjects(surface_side, stack, level, shapeNoVal, comp);
                            has_top_layer = true;
                        }

                        surface_side = pad_surfaces.getNode("PadSurfaceBottom");
                        if (surface_side != null)
                        {
                            string shapeNoVal = "Padshape3";
                            AddViaObjects(surface_side, stack, level, shapeNoVal, comp);
                            has_top_layer = true;
                        }

                        surface_side = pad_surfaces.getNode("PadSurfaceUserdefine");
                        if(surface_side!=null)
                        {
                            // User-defined outlines are not added to the stack; they are collected
                            // with the tag "PadStack" and stored in `ShapesByLayer` at the end.
                            poly_tables.AddRange(ParseShapes(surface_side, "PadStack"));
                        }
                    }

                    // Level -1 is the code layer used by "PadStackDefine", "scottcells" and the
                    // fill-in steps that copy a pad to the top or bottom.
                    level = -1;

                    pad_surfaces = via.getNode("PadStackDefine");
                    // Code-layer user shapes are gathered separately so that duplicates from
                    // "PadStackDefine" and "scottcells" can be removed before they join
                    // `poly_tables`.
                    List<Renrano.Utility.Pair<string, Polygon>> polytable_2 = new List<Renrano.Utility.Pair<string, Polygon>>();
                    if (pad_surfaces != null)
                    {
                        Renrano.Utility.IO.SexpsParserNode shapeSurface = pad_surfaces.getNode("PadSurfaceTop");
                        if (shapeSurface != null)
                        {
                            string shapeNoVal = "Padshape1";
                            AddViaObjects(shapeSurface, stack, level, shapeNoVal, comp);
                            has_code_layer = true;
                        }

                        shapeSurface = pad_surfaces.getNode("PadSurfaceUserdefine");
                        if(shapeSurface!=null)
                        {
                            polytable_2.AddRange(ParseShapes(shapeSurface, "PadSurfaceUserdefine"));
                        }
                    }

                    pad_surfaces = via.getNode("scottcells");
                    if (pad_surfaces != null)
                    {
                        Renrano.Utility.IO.SexpsParserNode shapeSurface = pad_surfaces.getNode("PadSurfaceTop");
                        if (shapeSurface != null)
                        {
                            string shapeNoVal = "Padshape1";
                            AddViaObjects(shapeSurface, stack, level, shapeNoVal, comp);
                            has_code_layer = true;
                        }

                        shapeSurface = pad_surfaces.getNode("PadSurfaceUserdefine");
                        if (shapeSurface != null)
                        {
                            polytable_2.AddRange(ParseShapes(shapeSurface, "PadSurfaceUserdefine"));
                        }
                    }

                    // Removes later polygons whose hash equals an earlier one, keeping the first
                    // occurrence; with hashes A,B,A,A, i=0 removes index 2, then `j--` rechecks
                    // the shifted element and removes it too, leaving A,B.
                    for (int i = 0; i < polytable_2.Count; i++)
                    {
                        EntityHash equality = polytable_2[i].Type2.CreateHash();
                        for (int j = i + 1; j < polytable_2.Count; j++)
                        {
                            Renrano.Utility.Pair<string, Polygon> pair2 = polytable_2[j];
                            if (equality.Equals(pair2.Type2.CreateHash()))
                            {
                                polytable_2.RemoveAt(j);
                                // Stepping back is needed because `RemoveAt` shifts the next
                                // element into index j; without it, adjacent duplicates would be
                                // skipped.
                                j--;
                            }
                        }
                    }
                    poly_tables.AddRange(polytable_2);

                    Renrano.Utility.IO.SexpsParserNode pads = via.getNode("pads");
                    if(pads!=null)
                    {
                        // Each "viasurf" pad is added only when its level maps to a layer whose
                        // `Type2` is "Padshape1", and it is placed on that mapped layer; these
                        // also count as code-layer pads.
                        foreach(var pad_node in pads.getAllNodes("viasurf"))
                        {
                            int padlevel = Convert.ToInt32(pad_node.getAttributeValue("level"));
                            if(layerMap.Keys.Contains(padlevel) && layerMap[padlevel].Type2 == "Padshape1")
                            {
                                AddViaObjects(pad_node, stack,
                                    layerMap[padlevel].Type1, "Padshape1", comp);
                                has_code_layer = true;
                            }
                        }
                    }

                    pad_surfaces = via.getNode("PadStack2");
                    // "PadStack2" surfaces go on the bottom layer, following the same
                    // Top/Center/Bottom to Padshape1/2/3 mapping as "PadStack".
                    level = LayerBottomId;
                    if (pad_surfaces != null)
                    {
                        Renrano.Utility.IO.SexpsParserNode shapeSurface = pad_surfaces.getNode("PadSurfaceTop");
                        if (shapeSurface != null)
                        {
                            string shapeNoVal = "Padshape1";
                            AddViaObjects(shapeSurface, stack, level, shapeNoVal, comp);
                            has_bottom_layer = true;
                        }

                        shapeSurface = pad_surfaces.getNode("PadSurfaceCenter");
                        if (shapeSurface != null)
                        {
                            string shapeNoVal = "Padshape2";
                            AddViaObjects(shapeSurface, stack, level, shapeNoVal, comp);
                            has_bottom_layer = true;
                        }

                        shapeSurface = pad_surfaces.getNode("PadSurfaceBottom");
                        if (shapeSurface != null)
                        {
                            string shapeNoVal = "Padshape3";
                            AddViaObjects(shapeSurface, stack, level, shapeNoVal, comp);
                            has_bottom_layer = true;
                        }

                        shapeSurface = pad_surfaces.getNode("PadSurfaceUserdefine");
                        if (shapeSurface != null)
                        {
                            poly_tables.AddRange(ParseShapes(shapeSurface, "PadStack2"));
                        }
                    }
                    #endregion

                    Renrano.Utility.IO.SexpsParserNode thermal_node = via.getNode("PortList");
                    // Only the first "PortList" child is read; its TOLE_ID names the turret entry
                    // whose spoke sizes, angle, distance and count make up the thermal connection.
                    if (thermal_node != null && thermal_node.children.Count > 0)
                    {
                        int thermal_id = Convert.ToInt32(thermal_node.children[0].getAttributeValue("TOLE_ID"));
                        PollExObjects.TurretItem thermal_item = turretDb.getItemAtId(thermal_id);
                        PadConnectionInfo connection = new PadConnectionInfo(thermal_item.inner_size, thermal_item.outer_size,
                            thermal_item.wing_angle, thermal_item.wing_dist, thermal_item.wing_count);
                        // The key is `vias.Count` plus the stack ID, so with 4 viadef nodes and ID
                        // 7 the entry is stored under 11.
                        ThermalSettingsByTurret.Add(vias.Count + stack.ID, connection);
                    }

                    #region TurretID(ドリルなど本体に記述されるとき用)
                    Renrano.Utility.IO.SexpsParserNode turretId = via.getNode("TurretID");
                    // An explicit "TurretID" node supplies the drill on level -1 as "shape1";
                    // otherwise the drill is built from the TUR_ID turret entry.
                    level = -1;

                    if(turretId!=null)
                    {
                        string shape_no = "shape1";
                        AddViaDrills(turretId, stack, level, shape_no);
                    }
                    else
                    {
                        var head_item = turretDb.getItemAtId(tid);
                        // Only circular and square turrets produce a default drill, sized by the
                        // turret's outer size and placed at the stack origin; other turret types
                        // leave the stack without one.
                        if(head_item.type==PollExObjects.TURRETTYPE.TURRETTYPE_CIR)
                        {
                            RoundDrill via_standard_drill = new RoundDrill(stack.ID, head_item.outer_size,
                                0, 0, false)
                            {
                                SharedLayer = 0,
                                SharedLayerType = "shape1",
                                ParentData = stack,
                            };
                            stack.SharedInnerObjects.Add(via_standard_drill);
                        }
                        else if(head_item.type==PollExObjects.TURRETTYPE.TURRETTYPE_SQR)
                        {
                            SquareDrill via_standard_drill = new SquareDrill(stack.ID, head_item.outer_size,
                                0, 0, false)
                            {
                                SharedLayer = 0,
                                SharedLayerType = "shape1",
                                ParentData = stack,
                            };
                            stack.SharedInnerObjects.Add(via_standard_drill);
                        }
                    }
                    // Plating is set after the drill is added and applies to the whole stack.
                    stack.SharedPlated = plated;
                    #endregion

                    #region 中身がいない部分の調整
                    // When the top fell back to layer 1 and no top surface exists, a round pad of
                    // one tenth of the turret's outer size is added there; this also sets the
                    // flag, so the copy step below is skipped.
                    if (LayerTopId == 1 && !has_top_layer)
                    {
                        var std_drill = new RoundPad(turretDb.getItemAtId(tid).outer_size / 10, 0, 0, 1, "Padshape1");
                        stack.SharedInnerObjects.Add(std_drill);
                        has_top_layer = true;
                    }


                    // For a mapped top layer without its own pad, the code-layer Padshape1 pad is
                    // copied onto it, unless a pad is already there; with no code pad, the top
                    // stays empty.
                    if (!has_top_layer)
                    {
                        if (stack.GetPad(-1, "Padshape1") != null && stack.GetPad(LayerTopId, "Padshape1") == null)
                        {
                            var pad = stack.GetPad(-1, "Padshape1").Clone(false);
                            pad.SharedLayer = LayerTopId;
                            pad.SharedLayerType = "Padshape1";
                            stack.SharedInnerObjects.Add(pad);
                        }
                    }

                    // This is the bottom counterpart of the layer-1 default, using layer 255 and
                    // the same size of one tenth of the turret's outer size.
                    if (LayerBottomId == 255 && !has_bottom_layer)
                    {
                        var std_drill = new RoundPad(turretDb.getItemAtId(tid).outer_size / 10, 0, 0, 255, "Padshape1");
                        stack.SharedInnerObjects.Add(std_drill);
                        has_bottom_layer = true;
                    }

                    // This copies the code-layer pad onto a mapped bottom layer that has no pad of
                    // its own, under the same conditions as the top copy.
                    if (!has_bottom_layer)
                    {
                        if (stack.GetPad(-1, "Padshape1") != null && stack.GetPad(LayerBottomId, "Padshape1") == null)
                        {
                            var pad = stack.GetPad(-1, "Padshape1").Clone(false);
                            pad.SharedLayer = LayerBottomId;
                            pad.SharedLayerType = "Padshape1";
                            stack.SharedInnerObjects.Add(pad);
                        }
                    }

                    // The zero-size code-layer pad is added only after the top and bottom copies,
                    // so those copies never pick it up.
                    if(!has_code_layer)
                    {
                        var std_drill = new RoundPad(0, 0, 0, -1, "Padshape1");
                        stack.SharedInnerObjects.Add(std_drill);
                    }
                    #endregion

                    if(poly_tables.Count!=0)
                    {
                        // The key is `vias.Count` plus the 1-based position this stack will take
                        // in `viaStacks`; with 5 viadef nodes and 2 stacks already added, the
                        // shapes go under 8.
                        ShapesByLayer.Add(vias.Count + viaStacks.Count + 1, poly_tables);
                    }
                    viaStacks.Add(stack);
                }
            }
        }

        /// <summary>
        /// Converts each "componentdef" node that has a "FootPrint" child into a `FootPrint`,
        /// filling pads, silk, pins and attributes, and appends it to `footPrints`; components
        /// without that child are skipped.
        /// </summary>
        private void ImportFootprints()
        {
            List<Renrano.Utility.IO.SexpsParserNode> comps = rootNode.getAllNodes("componentdef");

            using (var discraimer = ProgressNavigator.CreateNavigator(null))
            using(var sb = discraimer.CreateSubNavigator(1, comps.Count))
            foreach(var comp in comps)
            {
                sb.IncStep(1);
                // Each footprint gets a fresh header with a newly generated ID, and its path is
                // used to register the footprint as the top and active footprint.
                Header_objs header = new Header_objs(Renrano.Data.IO.Parts.Header.Spatials.unknown,
                    Renrano.Data.IO.Parts.Header.SubTypes.foot_prints, Renrano.Data.Web.AbstractHeader.GenerateNewId(), null);
                FootPrint foot_print = new FootPrint() { Path = header.Path};

                // The component height is converted to internal units and later assigned to every
                // non-text assembly area.
                long height = PollExUtility.UnitConv(Convert.ToDouble(comp.getAttributeValue("height")));

                Renrano.Utility.IO.SexpsParserNode FootPrint = comp.getNode("FootPrint");
                if (FootPrint != null)
                {
                    // Characters in the name that are invalid in file names are replaced with "_".
                    foot_print.Name = Renrano.Utility.IO.Path.SanitizeFileName(FootPrint.getAttributeValue("Name"), "_");
                    foot_print.TopFootprints.AssignFootprint(Exception_.PathToPath(header.Path), foot_print.Name);
                    foot_print.SetActiveFootprintPath(Exception_.PathToPath(header.Path), null);
                    foot_print.IsExportNetlist = true;
                    foot_print.IsExportBom = true;
                    foot_print.IsUnAnnotateReference = false;
                    foot_print.IsLocked = false;
                    foot_print.VisibleSilk = true;
                    foot_print.UseBottomFootprint = false;

                    // Mirroring is applied only at the very end, after pads and silk are in place,
                    // so everything is flipped together about the footprint centre.
                    bool isMirror = FootPrint.getAttributeValue("packmark").Equals("Mirror");

                    // This maps each pad number to the plating flag of its pad stack group; the
                    // first occurrence of a number wins, and the pins pass later copies the flag
                    // onto the pads.
                    Dictionary<string, bool> num_set = new Dictionary<string, bool>();

                    #region パッド
                    foreach(var pad in comp.getAllNodes("PadStack"))
                    {
                        int level = Convert.ToInt32(pad.getAttributeValue("level"));
                        // The "level" attribute selects a pad stack group; levels without a group,
                        // or groups with an empty list, produce no pad.
                        if (padStackGroups.Keys.Contains(level))
                        {
                            var table = padStackGroups[level];
                            if (table.Type2.Count != 0)
                            {
                                // The first stack in the group is cloned so that the shared
                                // template is not moved or renumbered.
                                PadStack via_base = (PadStack)table.Type2[0].Clone();

                                long posx = PollExUtility.UnitConv(Convert.ToDouble(pad.getAttributeValue("X")));
                                long posy = PollExUtility.UnitConv(Convert.ToDouble(pad.getAttributeValue("Y")));
                                // Rotation is converted from degrees to the internal angle unit
                                // before it is applied.
                                long angle = Renrano.Utility.Converter.UnitConverterD.Degree2Du(Convert.ToDouble(pad.getAttributeValue("Rotation")));

                                string nv = pad.getAttributeValue("PADNO");
                                if(!num_set.Keys.Contains(nv))
                                {
                                    num_set.Add(nv, table.Type1);
                                }

                                // Rotating about the origin before moving keeps the rotation
                                // centred on the pad's own origin; reversing the order would swing
                                // the pad around the board origin.
                                via_base.Rotate(default(System.Drawing.PointL), angle, false);
                                via_base.Move(posx, posy);
                                via_base.PadNumber = nv;

                                via_base.ParentData = foot_print;

                                // The inner objects of the clone are re-parented to the clone
                                // itself rather than left pointing at the template.
                                foreach(var hole in via_base.SharedInnerObjects.Objects)
                                {
                                    hole.ParentData = via_base;
                                }
                                foot_print.SharedInnerObjects.Add(via_base);

                                // Extra stacks in the group are placed at the same position and
                                // angle, and numbered with a suffix; for pad "3" in a group of
                                // three, they become "3", "3_1" and "3_2".
                                for(int i=1; i<table.Type2.Count; i++)
                                {
                                    PadStack via_base2 = (PadStack)table.Type2[i].Clone();

                                    via_base2.Rotate(default(System.Drawing.PointL), angle, false);
                                    via_base2.Move(posx, posy);
                                    via_base2.PadNumber = string.Format("{0}_{1}", nv, i);

                                    via_base2.ParentData = foot_print;

                                    foreach (var hole in via_base2.SharedInnerObjects.Objects)
                                    {
                                        hole.ParentData = via_base2;
                                    }
                                    foot_print.SharedInnerObjects.Add(via_base2);
                                    if (!num_set.Keys.Contains(via_base2.PadNumber))
                                    {
                                        num_set.Add(via_base2.PadNumber, table.Type1);
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region シルク
                    List<Text> label_list = new List<Text>();

                    // "Texts" children are parsed into labels and removed from the parse tree, so
                    // `ImportNodes` receives only the remaining symbol graphics.
                    Renrano.Utility.IO.SexpsParserNode symbol = comp.getNode("Symbol");
                    if (symbol != null)
                    {
                        for (int i = 0; i < symbol.children.Count; i++)
                        {
                            Renrano.Utility.IO.SexpsParserNode node = symbol.children[i];
                            if (node.nodeName.Equals("Texts"))
                            {
                                var label = ParseAttributeText(node);
                                if (label != null)
                                    label_list.Add(label);
                                symbol.children.Remove(node);
                                // Stepping back after the removal keeps the loop from skipping the
                                // child that shifted into index i.
                                i--;
                            }
                        }

                        // `footPrints.Count + 1` is the 1-based position this footprint will take
                        // when it is appended at the end.
                        ImportNodes(symbol.children,
                            foot_print.SharedInnerObjects, footPrints.Count + 1);
                    }

                    foot_print.CreateAssemblyAreaIfNeeded(false);

                    // Text objects are excluded, so only real assembly outlines receive the
                    // component height.
                    foreach (var assm_area in foot_print.SharedInnerObjects.AssemblyAreas.Where(n => !(n is Text)))
                    {
                        assm_area.SharedHeight = height;
                    }
                    #endregion

                    #region ピン
                    // Plating is looked up by pad number in `num_set`; pads without a number, or
                    // with a number not in the map, keep their current plating.
                    foreach(var pad in foot_print.GetPins().OfType<PadStack>())
                    {
                        if(pad.PadNumber!=null)
                        {
                            if (num_set.Keys.Contains(pad.PadNumber))
                            {
                                pad.SharedPlated = num_set[pad.PadNumber];
                            }
                        }
                    }
                    #endregion

                    #region アトリビュート
                    Renrano.Utility.IO.SexpsParserNode attribute_node = comp.getNode("Atributes");
                    if(attribute_node!=null)
                    {
                        // Nodes in "Atributes" are imported as footprint objects, keyed by the
                        // same footprint position as the symbol graphics.
                        ImportNodes(attribute_node.children, foot_print.SharedInnerObjects
                            ,footPrints.Count + 1);
                    }

                    Renrano.Utility.IO.SexpsParserNode attribute_value_node = comp.getNode("ATTributesValuePairs");
                    if(attribute_value_node!=null)
                    {
                        foreach(var attribute in attribute_value_node.children)
                        {
                            string name = attribute.getAttributeValue("atname");
                            string value = attribute.getAttributeValue("atvalue");

                            bool visible = false;

                            for(int j=0; j<label_list.Count; j++)
                            {
                                Text text = label_list[j];
                                // Every label whose text equals the value is tagged with the
                                // attribute name, so duplicate values tag several labels.
                                if(text.Content.Equals(value))
                                {
                                    text.SharedAttribute = name;
                                }
                            }

                            // `visible` is never changed here, so each name/value pair is added to
                            // `Attributes` as a hidden attribute.
                            if(!visible)
                            {
                                foot_print.Attributes.Add(new FootPrintHasAttribute()
                                {
                                    Name = name,
                                    Value = value,
                                    Visible = visible,
                                });
                            }
                        }
                    }

                    int unnamed_count = 0;
                    foreach(var label in label_list)
                    {
                        // Labels still named "@UNNAMED" are numbered in order, becoming
                        // "@UNNAMED_1", "@UNNAMED_2" and so on, so that each gets its own
                        // attribute key.
                        if (label.SharedAttribute.Equals("@UNNAMED"))
                            label.SharedAttribute = string.Format("{0}_{1}", label.SharedAttribute, ++unnamed_count);

                        // Each label is written as a footprint attribute using its final name and
                        // its text content.
                        foot_print.SetAttribute(label.SharedAttribute, label.Content, false, null);
                    }
                    #endregion

                    if(isMirror)
                        foot_print.Mirror(foot_print.CenterPoint(), false, false);

                    // The footprint is appended only after all of its contents are set, which
                    // keeps `footPrints.Count + 1` correct for the next component.
                    footPrints.Add(foot_print);
                }
            }
        }
    }
}
