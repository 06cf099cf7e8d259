/*
 * Draws the objects held by the temporary data manager onto auxiliary surface A, each with
 * `DrawState.Temporary`. In simple paste mode it draws a rectangle instead and returns. Otherwise
 * it clears the surface, binds the call's inputs to engine fields, and walks every layer set from
 * `BuildLayerSets`. For each set it sorts the set's objects into per-category and per-net buckets
 * and draws them in a fixed order through an `OpacityBlender`. After that it draws move-related
 * items, navigation objects, rats, measures and custom move navis, then unbinds the fields. The
 * draw helpers read the shared fields `baseColor`, `filledType`, `alternateSurface` and
 * `overlaySurface`, so each is assigned just before the calls that depend on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Type;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : System.IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// `core`, `environments` and `stack_via_map` may be null, but `environments` is
        /// dereferenced with `!` in the object loop and the move-related loop. Every call that gets
        /// past the two early returns therefore needs a non-null `environments`.
        /// </summary>
        public void DrawTempObjects(IPCBDataCore? core, PCBEnvironment? environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager, StackViaMap? stack_via_map)
        {
            // The rectangle shortcut needs three conditions: a core, a current command of type
            // PASTE, and `SimpleDrawingPasteMode` set. When it is taken, nothing below runs,
            // including the field binding and the final reset.
            if (core is not null && core.CommandManager.CurrentType == PCBDetailCmdExecuteType.PASTE)
            {
                if (environments is not null)
                {
                    if (environments.TempEnv.SimpleDrawingPasteMode)
                    {
                        this.DrawTempObjectsAsAnRectangle(core, environments, data_manager, temp_data_manager, stack_via_map);
                        return;
                    }
                }
            }
            // This early return happens before the surface is cleared. With `keepBrushOrigin` set
            // and no temporary objects, navigation objects or measures, surface A keeps whatever
            // it last held.
            if (this.keepBrushOrigin && !temp_data_manager.Objects.ExistAnyObject && !temp_data_manager.NavigationObjects.Any() && !temp_data_manager.Measures.Any())
            {
                return;
            }
            // Surface A is cleared to the blender's shadow color.
            switch (this.clippingMode)
            {
                // In both view-size clipping modes only the clip rectangle is cleared. `ResetClip`
                // is needed so that later drawing on surface A is not confined to that rectangle.
                case ClippingModes.ViewSize:
                case ClippingModes.ViewSize2:
                    {
                        var view = DrawingDefinitions.ToDrawing(this.GetClipRect());
                        this.auxSurfaceA.Graphics.SetClip(view);
                        this.auxSurfaceA.Graphics.Clear(OpacityBlender.GetShadowColor());
                        this.auxSurfaceA.Graphics.ResetClip();
                        break;
                    }
                default:
                    this.auxSurfaceA.Graphics.Clear(OpacityBlender.GetShadowColor());
                    break;
            }
            // The inputs are stored in fields so the draw helpers called below can reach them. The
            // same fields are cleared at the end of the method.
            this.stackViaMap = stack_via_map;
            this.SetEnvironment(environments);
            this.pcbObjects = data_manager;
            this.tempDataManager = temp_data_manager;
            this.dataCore = core;
            // The drawing state is refreshed after the environment is set, so it is built from the
            // environment passed to this call.
            this.RefreshDrawingState(true);
            // The active area is used for three things: clipping the pad and per-layer lists,
            // clipping the taper lists, and the intersection test on move-related items. Rats and
            // measures are also drawn against it.
            var md_ra = this.GetActiveAreaRect();
            // Collects the shared numbers of the electrical physical layers. Only layers whose
            // number remains in this list receive pads from the separate pad collection further
            // down.
            var normal_layer_no = new List<int>();
            foreach (var material in this.GetEnvironment().LayerSetting.ElectricalPhysicalLayers)
            {
                normal_layer_no.Add(material.SharedNo);
            }
            // Layers 1 and 255 get their pads from the layer objects themselves, in the pad case
            // of the sort. For example, shared numbers [1, 2, 3, 255] leave [2, 3] here.
            // `List.Remove` drops one occurrence and does nothing when the value is absent.
            normal_layer_no.Remove(1);
            normal_layer_no.Remove(255);
            normal_layer_no.Remove(0);
            normal_layer_no.Remove(-1);
            var to = temp_data_manager.Objects;
            var layerobject = to.LayerObjects;
            // After the branch below, exactly one of `normal_smd` and `normal_smd_ABCollection` is
            // assigned. That is why `normal_smd!` is dereferenced when the snapshot is null.
            Dictionary<int, Dictionary<string, List<AbstractPad>>>? normal_smd = null;
            var pads = to.Pads;
            IList<AbstractData>? normal_smd_ABCollection = null;
            // For a `PcbPadABList`, the pads are clipped to the active area only while the array
            // snapshot is taken. `EndClip` then restores the list before anything else uses it.
            if (pads is PcbPadABList pp)
            {
                pp.BeginClip(md_ra.X, md_ra.Y, md_ra.Right, md_ra.Bottom);
                normal_smd_ABCollection = pp.ToArray();
                pp.EndClip();
            }
            else
            {
                // Otherwise the pads are grouped into a map keyed first by layer number, then by
                // layer type string. The map is read per layer set further down.
                normal_smd = this.BuildElectricPadMapFromData(to);
            }
            var target_layers = this.BuildLayerSets(true);
            // The set holds the layer sets that the temporary layer objects occupy, built through
            // the cached delegates. A layer set found in it gets an opacity scale other than the
            // default.
            var masked_set = temp_data_manager.Objects.LayerObjects.SelectMany(DelegateCache.Instance.GetLayerGroups, DelegateCache.Instance.CreateLayerSet).ToHashSet();
            var current_view = DrawingDefinitions.ToDrawing(this.GetClipRect());
            foreach (var set in target_layers)
            {
                // The context wraps the current set so that its `MatchesTargetLayer` can serve as
                // the predicate for `masked_set.Any`.
                var per_layer = new LayerSetContext
                {
                    Target = set
                };

                // The lookup can return null. Every later use of `layer` either checks it or
                // dereferences it with `!`.
                var layer = this.GetEnvironment().LayerSetting.GetLayer(per_layer.Target.LayerNo, per_layer.Target.LayerType);
                DrawingDefinitions.String2FilledType(layer is not null ? layer.SharedFilledType.ToString() : null);
                // The objects of this layer number and layer type in the temporary layer objects.
                // The value can be null, and each case checks it before iterating.
                var layer_values = layerobject.At(per_layer.Target.LayerNo).At(per_layer.Target.LayerType);
                var clip_list = layer_values as PcbABList;
                // Clipping is applied only to a `PcbABList`, and only without `keepBrushOrigin`.
                // It is ended under the same condition after drawing, before the blender is
                // disposed.
                if (clip_list is not null && !this.keepBrushOrigin)
                {
                    clip_list.BeginClip(md_ra.X, md_ra.Y, md_ra.Right, md_ra.Bottom);
                }
                // Both zoom factors stay 1.0 unless this layer set holds temporary objects and its
                // layer exists. In that case `GetOpacityScale` supplies them, depending on whether
                // the set is the environment's current layer number and type.
                var bmp_zoom = 1.0;
                var wm_zoom = 1.0;
                if (masked_set.Any(per_layer.MatchesTargetLayer))
                {
                    var is_current = per_layer.Target.LayerNo == this.GetEnvironment().CurrentLayer && per_layer.Target.LayerType == this.GetEnvironment().CurrentLayerType;
                    if (layer is not null)
                    {
                        (bmp_zoom, wm_zoom) = this.GetOpacityScale(is_current);
                    }
                }
                // The blender combines surfaces A, D and E over the current view, using the two
                // zoom factors. The polygon surface and non-polygon surface it hands out become
                // the targets the draw helpers write to until the blender is disposed at the end
                // of this block.
                using (var temporary_drawing_control = new OpacityBlender(this.auxSurfaceA, this.auxSurfaceD, this.auxSurfaceE, current_view, bmp_zoom, wm_zoom))
                {
                    this.alternateSurface = temporary_drawing_control.GetPolygonSurface();
                    this.overlaySurface = temporary_drawing_control.GetNonPolygonSurface();
                    // A pending parallel fill left over from earlier clears `overlaySurface2`. In
                    // the view-size modes only the view rectangle is cleared. The flag is then
                    // reset, so the check after drawing is true only if a call made while drawing
                    // this layer set sets it again.
                    if (this.isParallelFilling)
                    {
                        switch (this.clippingMode)
                        {
                            case ClippingModes.ViewSize:
                            case ClippingModes.ViewSize2:
                                this.overlaySurface2.Clear(0u, current_view);
                                break;
                            default:
                                this.overlaySurface2.Clear(0u);
                                break;
                        }
                        this.isParallelFilling = false;
                    }
                    // The layer set's type string chooses the drawing path. "PadStack", "Panel"
                    // and "Drill" have their own paths, and every other type goes through
                    // net-colored bucketing.
                    var take_layer_view_type_value3 = per_layer.Target.LayerType;
                    switch (take_layer_view_type_value3)
                    {
                        case "PadStack":
                            if (layer_values is null)
                            {
                                break;
                            }
                            // Each item is added through an `as` cast. When the drill-chart flag
                            // is set, pad stacks are not drawn on this path.
                            var padStackObjs = new List<PadStack>();
                            foreach (var item in layer_values)
                            {
                                padStackObjs.Add(item as PadStack);
                            }
                            if (this.isDrawNcDrillChart)
                            {
                                break;
                            }
                            this.DrawPadStacks(padStackObjs, DrawState.Temporary);
                            break;
                        case "Panel":
                            if (layer_values is null)
                            {
                                break;
                            }
                            // Every item on a panel layer is drawn one at a time as a `Panel`.
                            foreach (var item in layer_values)
                            {
                                this.DrawPanel(item as Panel, DrawState.Temporary);
                            }
                            break;
                        case "Drill":
                            if (layer_values is null)
                            {
                                break;
                            }
                            // Only items of type `AbstractDrill` are kept. They are drawn in the
                            // drill layer's color, which is written to `baseColor` first.
                            var drillObjs = new List<AbstractData>();
                            foreach (var item in layer_values)
                            {
                                if (item is AbstractDrill)
                                {
                                    drillObjs.Add(item);
                                }
                            }
                            this.baseColor = this.GetEnvironment().LayerSetting.DrillLayer.Color;
                            this.DrawDrills(drillObjs, DrawState.Temporary);
                            break;
                        default:
                            {
                                // A layer counts as electric when its shared name is "Electric". A
                                // null layer gives false. `electlayer` is non-null only when the
                                // layer is electric and is an `ElectricLayer`, and that gates the
                                // fill, text, route and taper drawing below.
                                var isElec = (bool)(layer?.SharedName == "Electric");
                                var electlayer = isElec ? layer as ElectricLayer : null;
                                // The per-net buckets are keyed by net name and hold items that
                                // get that net's color. Items on nets without a colored setting go
                                // to the per-layer lists declared after this.
                                var normal_nets_dict = new Dictionary<string, List<AbstractPad>>();
                                var normal_smd_nets_dict = new Dictionary<string, List<AbstractPad>>();
                                var normal_route_nets_dict = new Dictionary<string, List<Route>>();
                                var normal_noroute_nets_dict = new Dictionary<string, List<AbstractData>>();
                                var normal_noroute_cir_nets_dict = new Dictionary<string, List<AbstractData>>();
                                var normal_filled_nets_dict = new Dictionary<string, List<FillingShape>>();
                                var normal_text_nets_dict = new Dictionary<string, List<AbstractData>>();
                                var has_net_color = false;
                                var has_net_data = false;
                                // Per-net buckets are built only on an electric layer, with at
                                // least one net color setting, and with net colors shown on the
                                // PCB. Settings without a color get no key. A duplicate net name
                                // overwrites its entry, leaving one bucket per name.
                                if (isElec && environments is not null && environments.NetColorSettings.Settings.Any() && this.drawingSetting.VisibleNetColorPCB)
                                {
                                    foreach (var item in environments.NetColorSettings.Settings)
                                    {
                                        if (!item.HasColor)
                                        {
                                            continue;
                                        }
                                        normal_nets_dict[item.NetName] = new List<AbstractPad>();
                                        normal_smd_nets_dict[item.NetName] = new List<AbstractPad>();
                                    }
                                    // `has_net_color` and `has_net_data` are always set together
                                    // here. The seven dictionaries are filled from the same
                                    // settings and have the same keys, which the teardrop case
                                    // below relies on.
                                    has_net_color = true;
                                    foreach (var item in environments.NetColorSettings.Settings)
                                    {
                                        if (!item.HasColor)
                                        {
                                            continue;
                                        }
                                        normal_route_nets_dict[item.NetName] = new List<Route>();
                                        normal_noroute_nets_dict[item.NetName] = new List<AbstractData>();
                                        normal_noroute_cir_nets_dict[item.NetName] = new List<AbstractData>();
                                        normal_filled_nets_dict[item.NetName] = new List<FillingShape>();
                                        normal_text_nets_dict[item.NetName] = new List<AbstractData>();
                                    }
                                    has_net_data = true;
                                }
                                // These lists collect items drawn in the plain layer color. Both
                                // pad lists are filled by two sources: pad items found on the
                                // layer, and the pad collection or pad map.
                                var normal_smd_per_layer = new List<AbstractPad>();
                                var normal_smd_ununit_die = new List<AbstractPad>();
                                var normal_route_per_layer = new List<Route>();
                                var normal_noroute_per_layer = new List<AbstractData>();
                                var normal_noroute_cir_per_layer = new List<AbstractData>();
                                var normal_filled_per_layer = new List<FillingShape>();
                                var normal_child_per_layer = new List<AbstractData>();
                                var normal_text_per_layer = new List<AbstractData>();
                                var normal_other_per_layer = new List<AbstractData>();
                                var normal_lines = new List<Line>();
                                if (layer_values is not null)
                                {
                                    foreach (var item in layer_values)
                                    {
                                        // Items for which `ShouldSkipHighlight` returns true
                                        // bypass both visibility checks. Other items need the
                                        // mount point layer visible if they are mount points, and
                                        // the current layer set visible otherwise.
                                        if (!this.ShouldSkipHighlight(item))
                                        {
                                            if (item.ItemTypeBit == PCBItemType.BitType.MOUNT_POINT)
                                            {
                                                if (!this.GetEnvironment().LayerSetting.IsVisibleMountPointLayer())
                                                {
                                                    continue;
                                                }
                                            }
                                            else if (!this.IsLayerVisible(per_layer.Target.LayerNo, per_layer.Target.LayerType))
                                            {
                                                continue;
                                            }
                                        }
                                        // An item is left out when its own ID, or its parent's ID,
                                        // is listed in `NonDrawObjectIds`.
                                        if (environments!.NonDrawObjectIds.Contains(item.ID))
                                        {
                                            continue;
                                        }
                                        if (item.ParentData is not null && environments.NonDrawObjectIds.Contains(item.ParentData.ID))
                                        {
                                            continue;
                                        }
                                        // Each item goes to a bucket by its type bit. The net name
                                        // is checked against the net dictionaries first, and the
                                        // item falls back to the per-layer list when its net has
                                        // no color entry.
                                        switch (item.ItemTypeBit)
                                        {
                                            case PCBItemType.BitType.LINE:
                                                normal_lines.Add(item as Line);
                                                break;
                                            case PCBItemType.BitType.EIA_PAD:
                                            case PCBItemType.BitType.PUMP_PAD:
                                            case PCBItemType.BitType.OBLONG_PAD:
                                            case PCBItemType.BitType.ROUND_RECT_PAD:
                                            case PCBItemType.BitType.CHAMFER_RECT_PAD:
                                            case PCBItemType.BitType.CUSTOM_PAD:
                                                // Pad items from the layer objects are used only
                                                // when they have a parent and the layer number is 1
                                                // or 255. Pads that fail the test are dropped
                                                // without being added anywhere.
                                                if (item.ParentData is null || (per_layer.Target.LayerNo != 1 && per_layer.Target.LayerNo != 255))
                                                {
                                                    break;
                                                }
                                                // A pad whose parent is a pad stack goes to
                                                // `normal_nets_dict` or `normal_smd_per_layer`. Any
                                                // other parent sends it to `normal_smd_nets_dict` or
                                                // `normal_smd_ununit_die`.
                                                if (has_net_color && normal_nets_dict.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    if (item.ParentData.ItemType == PCBItemType.PadStack)
                                                    {
                                                        normal_nets_dict[item.SharedDisplayNetName].Add(item as AbstractPad);
                                                    }
                                                    else
                                                    {
                                                        normal_smd_nets_dict[item.SharedDisplayNetName].Add(item as AbstractPad);
                                                    }
                                                }
                                                else if (item.ParentData.ItemType == PCBItemType.PadStack)
                                                {
                                                    normal_smd_per_layer.Add(item as AbstractPad);
                                                }
                                                else
                                                {
                                                    normal_smd_ununit_die.Add(item as AbstractPad);
                                                }
                                                break;
                                            case PCBItemType.BitType.FILLING_ISLAND:
                                                // A filling island is keyed by its parent's net
                                                // name, not its own. Without a match it goes to the
                                                // child list, which is drawn in the layer color near
                                                // the end.
                                                if (has_net_data && item.ParentData is not null && normal_noroute_cir_nets_dict.ContainsKey(item.ParentData.SharedDisplayNetName))
                                                {
                                                    normal_noroute_cir_nets_dict[item.ParentData.SharedDisplayNetName].Add(item);
                                                }
                                                else
                                                {
                                                    normal_child_per_layer.Add(item);
                                                }
                                                break;
                                            case PCBItemType.BitType.FILLED_SHAPE:
                                                if (has_net_data && normal_filled_nets_dict.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    // These are direct casts, so an item with this type
                                                    // bit that is not a `FillingShape` throws.
                                                    normal_filled_nets_dict[item.SharedDisplayNetName].Add((FillingShape)item);
                                                }
                                                else
                                                {
                                                    normal_filled_per_layer.Add((FillingShape)item);
                                                }
                                                break;
                                            case PCBItemType.BitType.Z_LINE:
                                            case PCBItemType.BitType.Z_CIRCLE_RECT:
                                                // Z lines and Z circle rectangles share the
                                                // noroute-circle buckets with filling islands whose
                                                // parent's net has a color.
                                                if (has_net_data && normal_noroute_cir_nets_dict.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    normal_noroute_cir_nets_dict[item.SharedDisplayNetName].Add(item);
                                                }
                                                else
                                                {
                                                    normal_noroute_cir_per_layer.Add(item);
                                                }
                                                break;
                                            case PCBItemType.BitType.TEXT:
                                                if (has_net_data && normal_text_nets_dict.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    normal_text_nets_dict[item.SharedDisplayNetName].Add(item);
                                                }
                                                else
                                                {
                                                    normal_text_per_layer.Add(item);
                                                }
                                                break;
                                            case PCBItemType.BitType.RELP:
                                                // `as Route` yields null for an item that is not a
                                                // `Route`, and that null is what gets added to the
                                                // list.
                                                if (has_net_data && normal_route_nets_dict.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    normal_route_nets_dict[item.SharedDisplayNetName].Add(item as Route);
                                                }
                                                else
                                                {
                                                    normal_route_per_layer.Add(item as Route);
                                                }
                                                break;
                                            case PCBItemType.BitType.TEARDROP:
                                            case PCBItemType.BitType.TAPER:
                                            case PCBItemType.BitType.FILLET:
                                                // The key is looked up in the route dictionary, but
                                                // the item is added to the noroute dictionary. This
                                                // works because both were filled from the same
                                                // settings and hold the same keys.
                                                if (has_net_data && normal_route_nets_dict.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    normal_noroute_nets_dict[item.SharedDisplayNetName].Add(item);
                                                }
                                                else
                                                {
                                                    normal_noroute_per_layer.Add(item);
                                                }
                                                break;
                                            default:
                                                normal_other_per_layer.Add(item);
                                                break;
                                        }
                                    }
                                }
                                // Pads from the separate pad collection are merged only on
                                // electric layers whose number stayed in `normal_layer_no`, which
                                // excludes 0, 1, 255 and -1.
                                if (normal_layer_no.Contains(per_layer.Target.LayerNo) && per_layer.Target.LayerType == "Electric")
                                {
                                    if (normal_smd_ABCollection is not null)
                                    {
                                        // The clipped snapshot is not filtered by layer. Every
                                        // qualifying layer set receives the same pads, and each
                                        // pad is split by whether its parent is a pad stack.
                                        foreach (var item in normal_smd_ABCollection)
                                        {
                                            if (has_net_color && normal_nets_dict.ContainsKey(item.SharedDisplayNetName))
                                            {
                                                if (item.ParentData.ItemType == PCBItemType.PadStack)
                                                {
                                                    normal_nets_dict[item.SharedDisplayNetName].Add(item as AbstractPad);
                                                }
                                                else
                                                {
                                                    normal_smd_nets_dict[item.SharedDisplayNetName].Add(item as AbstractPad);
                                                }
                                            }
                                            else if (item.ParentData.ItemType == PCBItemType.PadStack)
                                            {
                                                normal_smd_per_layer.Add(item as AbstractPad);
                                            }
                                            else
                                            {
                                                normal_smd_ununit_die.Add(item as AbstractPad);
                                            }
                                        }
                                    }
                                    else if (normal_smd!.ContainsKey(per_layer.Target.LayerNo) && normal_smd[per_layer.Target.LayerNo].ContainsKey(per_layer.Target.LayerType))
                                    {
                                        var layer_pads = normal_smd[per_layer.Target.LayerNo][per_layer.Target.LayerType];
                                        foreach (var item in layer_pads)
                                        {
                                            if (has_net_color && normal_nets_dict.ContainsKey(item.SharedDisplayNetName))
                                            {
                                                if (item.ParentData.ItemType == PCBItemType.PadStack)
                                                {
                                                    normal_nets_dict[item.SharedDisplayNetName].Add(item);
                                                }
                                                else
                                                {
                                                    normal_smd_nets_dict[item.SharedDisplayNetName].Add(item);
                                                }
                                            }
                                            else if (item.ParentData.ItemType == PCBItemType.PadStack)
                                            {
                                                normal_smd_per_layer.Add(item);
                                            }
                                            else
                                            {
                                                normal_smd_ununit_die.Add(item);
                                            }
                                        }
                                    }
                                }

                                // テイパー
                                var tidyLayers = this.tempDataManager.TaperObjects.Objects;
                                // Taper objects are read through the bound `tempDataManager`
                                // field. They are used only on an electric layer that has an entry
                                // for this layer number.
                                if (isElec && tidyLayers.ContainsKey(per_layer.Target.LayerNo))
                                {
                                    foreach (var plural_objs in tidyLayers[per_layer.Target.LayerNo].Values)
                                    {
                                        var sorted_value = plural_objs;
                                        // Each taper list that is a `PcbABList` is clipped to the
                                        // active area while it is read. The clip is ended before
                                        // the next list, and these items join the teardrop
                                        // buckets.
                                        var taper_clip_list = sorted_value as PcbABList;
                                        if (taper_clip_list is not null)
                                        {
                                            taper_clip_list.BeginClip(md_ra.X, md_ra.Y, md_ra.Right, md_ra.Bottom);
                                        }
                                        foreach (var item in sorted_value)
                                        {
                                            if (has_net_data && normal_route_nets_dict.ContainsKey(item.SharedDisplayNetName))
                                            {
                                                normal_noroute_nets_dict[item.SharedDisplayNetName].Add(item);
                                            }
                                            else
                                            {
                                                normal_noroute_per_layer.Add(item);
                                            }
                                        }
                                        if (taper_clip_list is not null)
                                        {
                                            taper_clip_list.EndClip();
                                        }
                                    }
                                }
                                // Pads whose parent is a pad stack are drawn first in the layer
                                // color. Each non-empty net group then swaps in its net color and
                                // restores the layer color afterwards. When `GetColor` has no
                                // value, the group is drawn in the layer color.
                                if (layer is not null)
                                {
                                    this.baseColor = layer.Color;
                                    this.filledType = layer.SharedFilledType;
                                    this.DrawPads(normal_smd_per_layer, DrawState.Temporary);
                                    var pad_nets = normal_nets_dict;
                                    if (pad_nets.Keys.Count > 0)
                                    {
                                        foreach (var dict_value in pad_nets)
                                        {
                                            var netName = dict_value.Key;
                                            var objects = dict_value.Value;
                                            if (objects.Count == 0)
                                            {
                                                continue;
                                            }
                                            var colorOp = environments!.NetColorSettings.GetColor(netName);
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = colorOp.Value;
                                            }
                                            this.DrawPads(objects, DrawState.Temporary);
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = layer.Color;
                                            }
                                        }
                                    }
                                }
                                // Pads with any other parent are drawn next, following the same
                                // layer-color-then-net-color pattern, so they come after the
                                // pad-stack pads.
                                if (layer is not null)
                                {
                                    this.baseColor = layer.Color;
                                    this.filledType = layer.SharedFilledType;
                                    this.DrawPads(normal_smd_ununit_die, DrawState.Temporary);
                                    var nets_dict = normal_smd_nets_dict;
                                    if (nets_dict.Keys.Count > 0)
                                    {
                                        foreach (var dict_value in nets_dict)
                                        {
                                            var netName = dict_value.Key;
                                            var objects = dict_value.Value;
                                            if (objects.Count == 0)
                                            {
                                                continue;
                                            }
                                            var colorOp = environments!.NetColorSettings.GetColor(netName);
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = colorOp.Value;
                                            }
                                            this.DrawPads(objects, DrawState.Temporary);
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = layer.Color;
                                            }
                                        }
                                    }
                                }
                                // On an electric layer, filled shapes are drawn first in the layer
                                // color and then per net. Next come the noroute-circle items and
                                // text in the layer color, then their per-net groups. On a
                                // non-electric layer, none of these buckets are drawn.
                                if (electlayer is not null)
                                {
                                    this.filledType = layer!.SharedFilledType;
                                    this.baseColor = layer.Color;
                                    this.DrawFillingShape(normal_filled_per_layer, DrawState.Temporary, false);
                                    if (has_net_data)
                                    {
                                        var nets_dict = normal_filled_nets_dict;
                                        foreach (var dict_value in nets_dict)
                                        {
                                            var netName = dict_value.Key;
                                            var objects = dict_value.Value;
                                            if (!objects.Any())
                                            {
                                                continue;
                                            }
                                            var colorOp = environments!.NetColorSettings.GetColor(netName);
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = colorOp.Value;
                                            }
                                            this.DrawFillingShape(objects, DrawState.Temporary, false);
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = layer.Color;
                                            }
                                        }
                                    }
                                    foreach (var item in normal_noroute_cir_per_layer)
                                    {
                                        // These items draw themselves against the engine and layer
                                        // number, using whatever `baseColor` and `filledType` are
                                        // current.
                                        item.Draw(this, per_layer.Target.LayerNo, DrawState.Temporary);
                                    }
                                    foreach (var item in normal_text_per_layer)
                                    {
                                        item.Draw(this, per_layer.Target.LayerNo, DrawState.Temporary);
                                    }
                                    if (has_net_data)
                                    {
                                        var nets_dict = normal_noroute_cir_nets_dict;
                                        foreach (var dict_value in nets_dict)
                                        {
                                            var netName = dict_value.Key;
                                            var objects = dict_value.Value;
                                            if (!objects.Any())
                                            {
                                                continue;
                                            }
                                            var colorOp = environments!.NetColorSettings.GetColor(netName);
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = colorOp.Value;
                                            }
                                            foreach (var item in objects)
                                            {
                                                item.Draw(this, per_layer.Target.LayerNo, DrawState.Temporary);
                                            }
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = layer.Color;
                                            }
                                        }
                                        nets_dict = normal_text_nets_dict;
                                        foreach (var dict_value in nets_dict)
                                        {
                                            var netName = dict_value.Key;
                                            var objects = dict_value.Value;
                                            if (!objects.Any())
                                            {
                                                continue;
                                            }
                                            var colorOp = environments!.NetColorSettings.GetColor(netName);
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = colorOp.Value;
                                            }
                                            foreach (var item in objects)
                                            {
                                                item.Draw(this, per_layer.Target.LayerNo, DrawState.Temporary);
                                            }
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = layer.Color;
                                            }
                                        }
                                    }
                                }
                                // Teardrops, tapers and fillets are drawn after pads and fills,
                                // followed by routes. Each category draws its plain list first,
                                // then its net groups.
                                if (electlayer is not null)
                                {
                                    this.baseColor = layer!.Color;
                                    foreach (var item in normal_noroute_per_layer)
                                    {
                                        item.Draw(this, per_layer.Target.LayerNo, DrawState.Temporary);
                                    }
                                    if (has_net_color)
                                    {
                                        var nets_dict = normal_noroute_nets_dict;
                                        foreach (var dict_value in nets_dict)
                                        {
                                            var netName = dict_value.Key;
                                            var objects = dict_value.Value;
                                            if (!objects.Any())
                                            {
                                                continue;
                                            }
                                            var colorOp = environments!.NetColorSettings.GetColor(netName);
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = colorOp.Value;
                                            }
                                            foreach (var item in objects)
                                            {
                                                item.Draw(this, per_layer.Target.LayerNo, DrawState.Temporary);
                                            }
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = layer.Color;
                                            }
                                        }
                                    }
                                    // The layer color is set again here because the last net group
                                    // may have left a net color in `baseColor`.
                                    this.baseColor = layer.Color;
                                    this.DrawRoutes(normal_route_per_layer, DrawState.Temporary);
                                    if (has_net_color)
                                    {
                                        var nets_dict = normal_route_nets_dict;
                                        foreach (var dict_value in nets_dict)
                                        {
                                            var netName = dict_value.Key;
                                            var objects = dict_value.Value;
                                            if (!objects.Any())
                                            {
                                                continue;
                                            }
                                            var colorOp = environments!.NetColorSettings.GetColor(netName);
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = colorOp.Value;
                                            }
                                            this.DrawRoutes(objects, DrawState.Temporary);
                                            if (colorOp.HasValue)
                                            {
                                                this.baseColor = layer.Color;
                                            }
                                        }
                                    }
                                }
                                // Remaining items, lines and child items are drawn in the layer
                                // color on every layer type. A null layer leaves the previous
                                // `baseColor` in place for the other items.
                                if (layer is not null)
                                {
                                    this.baseColor = layer.Color;
                                }
                                foreach (var item in normal_other_per_layer)
                                {
                                    item.Draw(this, per_layer.Target.LayerNo, DrawState.Temporary);
                                }
                                if (normal_lines.Any())
                                {
                                    this.DrawLines(normal_lines, DrawState.Temporary);
                                }
                                // Child items are filling islands whose parent's net has no color
                                // entry. They also set the layer's fill type before drawing.
                                if (normal_child_per_layer.Any())
                                {
                                    this.filledType = layer!.SharedFilledType;
                                    this.baseColor = layer.Color;
                                    foreach (var item in normal_child_per_layer)
                                    {
                                        item.Draw(this, per_layer.Target.LayerNo, DrawState.Temporary);
                                    }
                                }
                                break;
                            }
                    }
                    // When drawing set a parallel fill, `overlaySurface2` is composited onto the
                    // blender's polygon surface. The result is opaque for the current layer
                    // number, or when either zoom differs from 1.0. For example, current layer 2,
                    // layer set 3 and both zooms at 1.0 give false.
                    if (this.isParallelFilling)
                    {
                        var nno = environments!.CurrentLayer;
                        var is_opaque = nno.Equals(per_layer.Target.LayerNo) || wm_zoom != 1.0 || bmp_zoom != 1.0;
                        switch (this.clippingMode)
                        {
                            case ClippingModes.ViewSize:
                            case ClippingModes.ViewSize2:
                                {
                                    var area = current_view;
                                    this.Layer2Surface(this.overlaySurface2, this.alternateSurface, is_opaque, area.X, area.Y, area.Width, area.Height);
                                    break;
                                }
                            default:
                                {
                                    this.Layer2Surface(this.overlaySurface2, this.alternateSurface, is_opaque);
                                    break;
                                }
                        }
                    }
                    // The clip begun before drawing ends here, while the blender is still alive.
                    // `TestDraw` then runs on the now unclipped list.
                    if (clip_list is not null && !this.keepBrushOrigin)
                    {
                        clip_list.EndClip();
                        clip_list.TestDraw(this, per_layer.Target.LayerNo, DrawState.Temporary);
                    }
                    if (clip_list is not null && !this.keepBrushOrigin)
                    {
                        clip_list.EndClip();
                    }
                }
            }

            // Once the last blender is disposed, both target surfaces point back at surface A.
            this.alternateSurface = this.auxSurfaceA;
            this.overlaySurface = this.auxSurfaceA;
            // Each move-related ID is looked up in the permanent objects. It is drawn only if it
            // is not among the selected temporary IDs, its layer is visible, and its area under
            // `FakePush` intersects the active area.
            foreach (var layerid in environments!.MoveRelatedIds)
            {
                var related = new MoveRelatedItemContext
                {
                    Data = data_manager.Objects[layerid]
                };
                if (!temp_data_manager.SelectedIDs.Contains(layerid) && this.IsLayerVisible(related.Data.SharedLayer, related.Data.SharedLayerType))
                {
                    var layer = this.GetEnvironment().LayerSetting.GetLayer(related.Data.SharedLayer, related.Data.SharedLayerType);
                    if (layer is not null)
                    {
                        this.baseColor = layer.Color;
                    }
                    var bmp_zoom = 1.0;
                    var wm_zoom = 1.0;
                    // The opacity scale is chosen just as for the layer sets, with the item's own
                    // layer number and type matched against the occupied sets.
                    if (masked_set.Any(related.MatchesSharedLayer))
                    {
                        var is_current = related.Data.SharedLayer == this.GetEnvironment().CurrentLayer && related.Data.SharedLayerType == this.GetEnvironment().CurrentLayerType;
                        if (layer is not null)
                        {
                            (bmp_zoom, wm_zoom) = this.GetOpacityScale(is_current);
                        }
                    }
                    using (var temporary_drawing_control_2 = new OpacityBlender(this.auxSurfaceA, this.auxSurfaceD, this.auxSurfaceE, current_view, bmp_zoom, wm_zoom))
                    {
                        this.alternateSurface = temporary_drawing_control_2.GetPolygonSurface();
                        this.overlaySurface = temporary_drawing_control_2.GetNonPolygonSurface();
                        if (md_ra.IntersectsWith(related.Data.GetArea(AbstractData.AreaStates.FakePush)))
                        {
                            related.Data.Draw(this, related.Data.SharedLayer, DrawState.Temporary);
                        }
                    }
                }
            }
            // Surface A becomes the target again for navigation objects, which are drawn without a
            // blender.
            this.alternateSurface = this.auxSurfaceA;
            this.overlaySurface = this.auxSurfaceA;
            var temp_point_hs = new HashSet<int>();
            // The IDs from the object highlight filter, when one exists, are excluded from the
            // navigation loop below. Without a filter the set stays empty and every navigation
            // target is drawn.
            if (core is not null && core.Environment.ColorFilter is not null && core.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>() is not null)
            {
                temp_point_hs = ((ObjectFilter)core.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>()!).GetFilterIDs();
            }
            foreach (var navi_obj in temp_data_manager.NavigationObjects)
            {
                // The target layer's color and fill type are set even for targets that are
                // skipped. A missing layer leaves the values from the previous draw.
                var targetLayer = this.GetEnvironment().LayerSetting.GetLayer(navi_obj.TargetObject.SharedLayer, navi_obj.TargetObject.SharedLayerType);
                if (targetLayer is not null)
                {
                    this.baseColor = targetLayer.Color;
                    this.filledType = targetLayer.SharedFilledType;
                }
                if (!temp_point_hs.Contains(navi_obj.TargetID))
                {
                    navi_obj.TargetObject.Draw(this, navi_obj.TargetObject.SharedLayer, DrawState.Temporary);
                }
            }
            // A pending parallel fill is composited onto surface A, always opaque, and clipped to
            // the view in the view-size modes.
            if (this.isParallelFilling)
            {
                switch (this.clippingMode)
                {
                    case ClippingModes.ViewSize:
                    case ClippingModes.ViewSize2:
                        {
                            var area = current_view;
                            this.Layer2Surface(this.overlaySurface2, this.alternateSurface, true, area.X, area.Y, area.Width, area.Height);
                            break;
                        }
                    default:
                        this.Layer2Surface(this.overlaySurface2, this.alternateSurface, true);
                        break;
                }
            }
            this.SetGroupMode(false);
            // `DrawAllItems` and `ResetItems` run after every temporary object's draw call and
            // before rats and measures, in that order.
            this.DrawAllItems();
            this.ResetItems();
            // Rats and measures are drawn against the active area, after everything else on the
            // temporary surfaces.
            this.DrawRats(md_ra, DrawState.Temporary);
            this.DrawMeasures(md_ra, DrawState.Temporary);
            this.DrawCustomMoveNavis(core, environments, data_manager, temp_data_manager);
            // The fields bound at the start are cleared so the engine keeps no reference to this
            // call's data. `null!` is used for the two fields declared non-nullable.
            this.stackViaMap = null;
            this.SetEnvironment(null);
            this.pcbObjects = null;
            this.tempDataManager = null!;
            this.dataCore = null!;
        }
    }
}
