/*
 * Turns parsed PollEx pad and via nodes into pad shapes held by PadStack objects. ParsePadStacks
 * makes one new PadStack per child layer node, and AddViaObjects fills a single ViaStack from all
 * of its child layer nodes. Both resolve the layer through layerMap when the caller passes 0, then
 * hand each node to AddPadObjects. AddPadObjects chooses a shape from the node name and the
 * turretDb entry named by BetweenViaHoleSizeNo., converts coordinates with PollExUtility.UnitConv,
 * and adds the shape to SharedInnerObjects, in some cases also setting the stack's shared point.
 * Polygon pads are built from line and arc children and are reported through MsDialog when they
 * give no usable outline.
 */
using System;
using System.Collections.Generic;
using static System.LM;
using System.Linq;
using static Renrano.Command.MainFrame.PollEx.PollExObjects;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

namespace Renrano.Command.MainFrame.PollEx
{
    public partial class ImportPollExCommand : IDisposable
    {
        /// <summary>
        /// Adds at most one pad shape to padStack for the given node; id and name are passed
        /// through to the pads and to error rows. A node name matching no case throws, and so does
        /// a lone polygon child, because it is handled by a recursive call.
        /// </summary>
        private void AddPadObjects(SexpsParserNode node, PadStack padStack, int layer, string name, string id)
        {
            switch (node.nodeName)
            {

                case "PadSpec":
                    // The turret entry supplies both the pad size (outer_size) and whether the pad
                    // is round or square (type).
                    int between_via_index = Convert.ToInt32(node.getAttributeValue("BetweenViaHoleSizeNo."));
                    TurretItem turret_item = turretDb.getItemAtId(between_via_index);
                    long point_1_x = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("X1")));
                    long point_1_y = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("Y1")));
                    long point_2_x = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("X2")));
                    long point_2_y = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("Y2")));
                    // Each span between the two points grows by the turret size, or is just the
                    // turret size when the points share that coordinate. For example, p1x = 0, p2x
                    // = 200 and outer_size = 100 give length 300, while p1x == p2x gives length
                    // 100.
                    long length = System.Math.Abs(point_2_x - point_1_x) != 0 ? System.Math.Abs(point_2_x - point_1_x) + turret_item.outer_size : turret_item.outer_size;
                    long width = System.Math.Abs(point_2_y - point_1_y) != 0 ? System.Math.Abs(point_2_y - point_1_y) + turret_item.outer_size : turret_item.outer_size;
                    // The pad sits at the midpoint of the two points; the integer division
                    // truncates odd sums, so 0 and 201 give 100.
                    long point_x = (point_2_x + point_1_x) / 2;
                    long point_y = (point_2_y + point_1_y) / 2;

                    // Equal spans give a pad with a single size; unequal spans give a pad with two
                    // sizes. A turret type that is neither CIR nor SQR adds nothing in either
                    // branch.
                    if (length == width)
                    {
                        if (turret_item.type == TURRETTYPE.TURRETTYPE_CIR)
                        {
                            RoundPad pin = new RoundPad(length, point_x, point_y, layer, name)
                            {
                                ParentData = padStack
                            };
                            padStack.SharedInnerObjects.Add(pin);
                        }
                        else if (turret_item.type == TURRETTYPE.TURRETTYPE_SQR)
                        {
                            SquarePad pin = new SquarePad(length, point_x, point_y, 0, layer, name)
                            {
                                ParentData = padStack
                            };
                            padStack.SharedInnerObjects.Add(pin);
                        }
                    }
                    else
                    {
                        if (turret_item.type == TURRETTYPE.TURRETTYPE_CIR)
                        {
                            OblongPad pin = new OblongPad(length, width, point_x, point_y, layer, name)
                            {
                                ParentData = padStack
                            };
                            padStack.SharedInnerObjects.Add(pin);
                        }
                        else if (turret_item.type == TURRETTYPE.TURRETTYPE_SQR)
                        {
                            RectanglePad pin = new RectanglePad(length, width, point_x, point_y, 0, layer, name) { ParentData = padStack };
                            padStack.SharedInnerObjects.Add(pin);
                        }
                    }
                    break;

                case "PadSpecOffset":

                    // Both angles are converted to the same internal unit so their difference can
                    // be normalized. A pad is only created when the center angle and the base
                    // angle coincide; any other angle adds nothing.
                    long center_angle = UnitConverterD.Degree2Du(Convert.ToDouble(node.getAttributeValue("PadCenterAngle")));
                    long base_angle = UnitConverterD.Degree2Du(Convert.ToDouble(node.getAttributeValue("BaseAngle")));
                    if (Renrano.Utility.Math.Instance.NormalizeAngle(center_angle - base_angle) == 0)
                    {
                        long offset_x = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("PadCenterOffsetX")));
                        long offset_y = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("PadCenterOffsetY")));
                        long between_via_radius = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("PadDiameter-2")));
                        int offset_between_via_index = Convert.ToInt32(node.getAttributeValue("BetweenViaHoleSizeNo."));
                        TurretItem offset_turret_item = turretDb.getItemAtId(offset_between_via_index);

                        // The diameter is twice the PadDiameter-2 value plus the turret outer
                        // size, so a value of 50 with outer_size 20 gives 120.
                        RoundPad pin = new RoundPad(between_via_radius * 2 + offset_turret_item.outer_size, 0, 0, layer, name)
                        {
                            ParentData = padStack
                        };
                        // The pad is placed at 0,0 and the offset goes to the stack's shared
                        // point, which overwrites any point set by an earlier node for the same
                        // stack.
                        padStack.SharedPointX = offset_x;
                        padStack.SharedPointY = offset_y;
                        padStack.SharedInnerObjects.Add(pin);
                        break;
                    }
                    else
                        break;

                case "PadTH":
                    int turret_index = Convert.ToInt32(node.getAttributeValue("BetweenViaHoleSizeNo."));
                    TurretItem turret_item2 = turretDb.getItemAtId(turret_index);
                    long offset_x2 = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("X")));
                    long offset_y2 = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("Y")));
                    // A through-hole pad is sized only by the turret; the X/Y values move the
                    // stack, not the pad.
                    if (turret_item2.type == TURRETTYPE.TURRETTYPE_CIR)
                    {
                        RoundPad pin = new RoundPad(turret_item2.outer_size, 0, 0, layer, name)
                        {
                            ParentData = padStack
                        };
                        padStack.SharedPointX = offset_x2;
                        padStack.SharedPointY = offset_y2;
                        padStack.SharedInnerObjects.Add(pin);
                    }
                    else if (turret_item2.type == TURRETTYPE.TURRETTYPE_SQR)
                    {
                        SquarePad pin = new SquarePad(turret_item2.outer_size, 0, 0, 0, layer, name)
                        {
                            ParentData = padStack
                        };
                        padStack.SharedPointX = offset_x2;
                        padStack.SharedPointY = offset_y2;
                        padStack.SharedInnerObjects.Add(pin);
                    }
                    break;

                case "Pad-SMD":
                    int more_around_index = Convert.ToInt32(node.getAttributeValue("BetweenViaHoleSizeNo."));
                    TurretItem turret_item3 = turretDb.getItemAtId(more_around_index);
                    long offset_x3 = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("X")));
                    long offset_y3 = PollExUtility.UnitConv(Convert.ToDouble(node.getAttributeValue("Y")));
                    // Unlike PadTH, an SMD pad is always round, whatever the turret type.
                    RoundPad pin2 = new RoundPad(turret_item3.outer_size, 0, 0, layer, name)
                    {
                        ParentData = padStack
                    };
                    padStack.SharedPointX = offset_x3;
                    padStack.SharedPointY = offset_y3;
                    padStack.SharedInnerObjects.Add(pin2);
                    break;
                case "Pad-SMD-Polygon":
                // A node named by the looked-up resource string takes the same path as
                // "Pad-SMD-Polygon".
                case var polygon_name when polygon_name == ResourceStrings.LookupString(18112):

                    // A polygon node with a single child is treated as that child's own shape,
                    // through a recursive call with the same stack and layer.
                    if (node.children.Count == 1)
                    {
                        var shape_node = node.children[0];
                        AddPadObjects(shape_node, padStack, layer, name, id);
                        break;
                    }
                    // Holds the turret outer size used as the stroke width; -1 means no size has
                    // been taken yet.
                    long most_outer_index = -1;
                    List<AbstractPathVertex> path_vertexes = new List<AbstractPathVertex>();
                    MaximalAreaBuilder max_area = new MaximalAreaBuilder();
                    // The custom pad is only added to the stack once it has received path
                    // vertexes.
                    var pin3 = new CustomPad(0, 0, layer, name)
                    {
                        ParentData = padStack
                    };

                    foreach (var shape in node.children)
                    {
                        // Because && binds tighter than ||, the size comes from a PadSpec only
                        // while none is set, but from every PadSpecOffset, so a later offset child
                        // replaces an earlier size.
                        if (most_outer_index == -1 && shape.nodeName.Equals("PadSpec") ||
                                                       shape.nodeName.Equals("PadSpecOffset"))
                        {
                            var turret_index_ = Convert.ToInt32(shape.getAttributeValue("BetweenViaHoleSizeNo."));
                            var turret_item_ = turretDb.getItemAtId(turret_index_);
                            most_outer_index = turret_item_.outer_size;
                        }

                        switch (shape.nodeName)
                        {
                            case "PadSpec":

                                // Each line child adds its two endpoints as line vertexes and
                                // feeds them to max_area so the overall extent can be checked.
                                var line_point_1_x = PollExUtility.UnitConv(Convert.ToDouble(shape.getAttributeValue("X1")));
                                var line_point_1_y = PollExUtility.UnitConv(Convert.ToDouble(shape.getAttributeValue("Y1")));
                                path_vertexes.Add(new LinePathVertex(line_point_1_x, line_point_1_y));
                                max_area.AddPoint(new PointL(line_point_1_x, line_point_1_y));
                                var line_point_2_x = PollExUtility.UnitConv(Convert.ToDouble(shape.getAttributeValue("X2")));
                                var line_point_2_y = PollExUtility.UnitConv(Convert.ToDouble(shape.getAttributeValue("Y2")));
                                path_vertexes.Add(new LinePathVertex(line_point_2_x, line_point_2_y));
                                max_area.AddPoint(new PointL(line_point_2_x, line_point_2_y));
                                break;

                            case "PadSpecOffset":
                                // An arc child becomes one ArcPathVertex built from its center,
                                // width and two endpoints; its area is added to max_area rather
                                // than its points.
                                var arc_point_center_x = PollExUtility.UnitConv(Convert.ToDouble(shape.getAttributeValue("PadCenterOffsetX")));
                                var arc_point_center_y = PollExUtility.UnitConv(Convert.ToDouble(shape.getAttributeValue("PadCenterOffsetY")));
                                var arc_point_x = PollExUtility.UnitConv(Convert.ToDouble(shape.getAttributeValue("X1")));
                                var arc_point_y = PollExUtility.UnitConv(Convert.ToDouble(shape.getAttributeValue("Y1")));
                                var arc_point_2_x = PollExUtility.UnitConv(Convert.ToDouble(shape.getAttributeValue("X2")));
                                var arc_point_2_y = PollExUtility.UnitConv(Convert.ToDouble(shape.getAttributeValue("Y2")));
                                var arc_point_width = PollExUtility.UnitConv(Convert.ToDouble(shape.getAttributeValue("PadDiameter-2")));
                                var arc_left = shape.getAttributeValue("PadDiameter-2").Equals("Left");

                                var arc = new ArcPathVertex(arc_point_center_x, arc_point_center_y, arc_point_width, arc_point_x, arc_point_y,
                                    arc_point_2_x, arc_point_2_y, arc_left);
                                path_vertexes.Add(arc);
                                max_area.AddArea(Renrano.Data.Interface.ArcExtensions.GetArea(arc));
                                break;
                        }
                    }
                    // An empty extent means the children gave no geometry. An error naming the
                    // physical layer and the id is reported, and no pad is added.
                    var area = max_area.Build();
                    if (area.IsEmpty)
                    {
                        var physical_layer = dataCore.Environment.LayerSetting.GetPhysicalLayer(layerMap[layer].Type1);
                        var msg = string.Format(ResourceStrings.LookupString(18012), physical_layer.SharedName, layerMap[layer].Type2);
                        MsDialog.AddMessage(new MessageListDialog.RowArgs
                        {
                            CaptionType = MessageCaptionType.Error,
                            Messages = new[] { Renrano_.Message((Message)965), msg, id, },
                        });
                        break;
                    }
                    else
                    {
                        #region Padstackの切り抜き座標を作成

                        // With no PadSpec or PadSpecOffset child, the size falls back to 0, so the
                        // raw path is used as the outline.
                        if (most_outer_index == -1)
                            most_outer_index = 0;

                        // The centerline path is stroked as a StaticCopper whose width is the
                        // turret size, and its outline replaces the collected vertexes, widening
                        // the path into a filled pad shape.
                        if (most_outer_index != 0 && path_vertexes.Any())
                        {
                            var schistr = new StaticCopper("", most_outer_index, 0L, 0L, true, layer);
                            schistr.SharedPathVertexes.AddRange(path_vertexes);
                            path_vertexes.Clear();

                            var outer_data = schistr.GetOutlineSegmentPathVertexs();
                            // When the outline has no vertex list, path_vertexes stays empty after
                            // the Clear above.
                            if (outer_data.Type1 != null)
                                path_vertexes.AddRange(outer_data.Type1);

                            // An empty outline is reported with the same error as an empty extent;
                            // the pad is then skipped by the check below.
                            if (path_vertexes.IsEmpty())
                            {
                                var physical_layer = dataCore.Environment.LayerSetting.GetPhysicalLayer(layerMap[layer].Type1);
                                var msg = string.Format(ResourceStrings.LookupString(18012), physical_layer.SharedName, layerMap[layer].Type2);
                                MsDialog.AddMessage(new MessageListDialog.RowArgs
                                {
                                    CaptionType = MessageCaptionType.Error,
                                    Messages = new[] { Renrano_.Message((Message)965), msg, id, },
                                });
                            }
                        }
                        #endregion
                    }

                    // Only a non-empty path produces a pad; otherwise the switch exits without
                    // touching the stack.
                    if (path_vertexes.Any())
                    {
                        pin3.SharedPathVertexes.AddRange(path_vertexes);
                    }
                    else
                    {
                        break;
                    }

                    padStack.SharedInnerObjects.Add(pin3);
                    break;
                default:
                    // Also reached for unknown children of a single-child polygon node through the
                    // recursive call.
                    throw new Exception("Unexpected PollEx layer type.");
            }
        }

        /// <summary>
        /// Returns one PadStack per child of padstack_data, each at 0,0 with an empty net name, in
        /// child order.
        /// </summary>
        private List<PadStack> ParsePadStacks(SexpsParserNode padstack_data, int layer, string name, string id)
        {
            List<PadStack> pad_stacks = new List<PadStack>();

            foreach (SexpsParserNode each_layer in padstack_data.children)
            {

                // The layer is only looked up while it is still 0, so the first child whose
                // LayerNo. is a layerMap key fixes the layer for every later child. A key not in
                // the map leaves 0 in place for the next child to try.
                if (layer == 0)
                {
                    int layer_index = Convert.ToInt32(each_layer.getAttributeValue("LayerNo."));
                    if (layerMap.Keys.Contains(layer_index))
                    {
                        layer = layerMap[layer_index].Type1;
                    }
                }
                PadStack pads = new PadStack(0, 0)
                {
                    NetName = string.Empty
                };

                // Each stack receives only the shapes of its own child node, so a child that adds
                // nothing still yields an empty stack in the list.
                AddPadObjects(each_layer, pads, layer, name, id);
                pad_stacks.Add(pads);
            }
            return pad_stacks;
        }

        /// <summary>
        /// Unlike ParsePadStacks, all child shapes go into the one via stack passed in, so a via
        /// accumulates every layer's pad and the last node that sets a shared point wins.
        /// </summary>
        private void AddViaObjects(SexpsParserNode node, ViaStack via, int layer, string name, string id)
        {
            foreach (SexpsParserNode each_layer in node.children)
            {
                // Uses the same rule as ParsePadStacks: the first child with a mapped LayerNo.
                // sets the layer for the remaining children.
                if (layer == 0)
                {
                    int layer_index = Convert.ToInt32(each_layer.getAttributeValue("LayerNo."));
                    if (layerMap.Keys.Contains(layer_index))
                    {
                        layer = layerMap[layer_index].Type1;
                    }
                }
                // The via is passed where a PadStack is expected, so it gains its shapes through
                // the same SharedInnerObjects list.
                AddPadObjects(each_layer, via, layer, name, id);
            }
        }
    }
}
