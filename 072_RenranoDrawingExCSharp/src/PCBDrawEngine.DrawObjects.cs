/*
 * Draws the whole PCB scene for one frame, layer set by layer set, onto the engine's surfaces. The
 * arguments are first copied into engine fields (environment, objects, temp data, data core,
 * stack-via map), which the helper draw methods read and which are set back to null at the end.
 * When anything is selected, drawing is handed to DrawLayers. Otherwise the inline loop runs for
 * each ordered layer set. An optional print-merge pass collects per-net clearance shapes, then
 * either builds or draws a cached merged set and suppresses the IDs it covered. The remaining
 * items are sorted into per-type and per-net-colour buckets and painted in a fixed order. Preview
 * overlays, labels, navigation, the NC drill chart and balloons follow.
 */
#nullable enable
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine
    {
        /// <summary>
        /// PCB部品の描画
        /// </summary>
        /// <param name="core"></param>
        /// <param name="environments"></param>
        /// <param name="data_manager"></param>
        /// <param name="temp_data_manager"></param>
        /// <param name="stack_via_map"></param>
        /// <param name="is_library_edit_mode"></param>
        public void DrawObjects(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager,
            PCBTempDataManager temp_data_manager, StackViaMap stack_via_map,
            bool is_library_edit_mode)
        {
            // The context's TestPadA/B/C/D, TestShapeA/B, TestRouteA/B and TestLine predicates
            // filter each bucket just before it is drawn. The context therefore needs its engine
            // and temp data set here, before the loop runs.
            var context = new DrawContext();
            context.engine = this;
            context.tempDataManager = temp_data_manager;
            // An early return happens before any engine field is assigned. In that case nothing is
            // reset at the end either, and drawnPadStacks keeps whatever the previous call left in
            // it.
            if (data_manager.Objects == null) return;
            // drawnPadStacks collects pad stacks across all layer sets of this call and is drawn
            // when the PadStack layer set comes up. Clearing it here keeps stacks recorded in an
            // earlier frame from being drawn again.
            this.drawnPadStacks.Clear();

            // Any selected object ID or selected vertex switches the whole frame to the DrawLayers
            // path, which skips the inline loop and the preview region below.
            bool doHigh = temp_data_manager.SelectedIDs.Any() || environments.SelectedVertices.Any();
            this.attributeTexts.Clear();
            // These fields hold this call's arguments only for the duration of the call.
            // GetEnvironment() and the draw helpers read them, and the end of the method sets them
            // back to null.
            this.stackViaMap = stack_via_map;
            SetEnvironment(environments);
            this.pcbObjects = data_manager;
            this.tempData = temp_data_manager;
            this.dataCore = core;
            // Placed after the field assignments, so any of those fields it uses already hold this
            // call's values.
            RefreshDrawContext(false);

            // The overlay bounds serve as the clip window for every BeginClip on the AB lists
            // below. They are also passed to DrawRats, DrawMeasures and DrawErrorMarks.
            RectangleL clip = GetOverlayBounds();
            // fill_layer_nos keeps the shared numbers of the electrical physical layers, minus 1,
            // 255, 0 and -1. For example, shared numbers {1, 2, 3, 255} leave {2, 3}. Only layer
            // sets in this list run the plane-connection pad passes.
            List<int> fill_layer_nos = new List<int>();
            foreach (AbstractPhysicalLayer item in GetEnvironment().LayerSetting.ElectricalPhysicalLayers)
            {
                fill_layer_nos.Add(item.SharedNo);
            }
            // List.Remove drops only the first match, so a number that appears twice in the layer
            // list keeps one copy after these calls.
            fill_layer_nos.Remove(1);
            fill_layer_nos.Remove(255);
            fill_layer_nos.Remove(0);
            fill_layer_nos.Remove(-1);

            // The draw item list is built before drawing and rebuilt again after labels are drawn,
            // both in the preview region and in the common tail.
            CreateDrawItemList();
            if (doHigh)
            {
                // With a selection present, layer drawing is delegated entirely, together with the
                // clip and plane layer numbers computed above.
                DrawLayers(core, environments, data_manager, temp_data_manager, clip, fill_layer_nos);
            }
            else
            {
                // Precedence is: outline-all beats highlighting, which beats background. For
                // example, IsHighlightDrawing and IsAllObjectsOutline both true gives Thin.
                // drawMode lives outside the layer loop, so a value set inside the loop carries
                // over to later layer sets.
                var drawMode = DrawState.BackgroundDrawing;
                if (IsHighlightDrawing)
                {
                    drawMode = DrawState.Highlighting;
                }

                if (this.drawingSetting.IsAllObjectsOutline)
                {
                    drawMode = DrawState.Thin;
                }

                var dataDict = data_manager.Objects;
                var layerObjs = dataDict.LayerObjects;
                // Exactly one of layerPads and visiablePads ends up non-null, depending on whether
                // the pad container is a PcbPadABList. Later pad passes test which one is set.
                Dictionary<int, Dictionary<string, List<AbstractPad>>> layerPads = null;
                AbstractPad[] visiablePads = null;

                var allPads = dataDict.Pads;
                var hasAllPads = allPads is PcbPadABList;
                if (hasAllPads)
                {
                    ((BreadcrumbList<AbstractPad>)allPads).BeginClip(clip.X, clip.Y, clip.Right, clip.Bottom);

                    // A HashSet is used because a pad with a parent contributes all of its
                    // parent's inner pads. Several visible pads of the same stack would otherwise
                    // add the same siblings repeatedly.
                    var visibledPads = new System.Collections.Generic.HashSet<AbstractPad>();
                    foreach (var pad in (PcbPadABList)allPads)
                    {
                        var layer = pad.SharedLayer;
                        // Pads on layers 1 and 255 are not used as sources here. They can still
                        // enter the set through a sibling on another layer, because the whole
                        // parent's inner pad list is added.
                        if (layer.Equals(1)) continue;
                        if (layer.Equals(255)) continue;
                        if (pad.ParentData is not null)
                        {
                            // Example: a stack with pads on layers 1, 2, 3 and 255 whose layer-2
                            // and layer-3 pads are enumerated. The set gets all four pads once.
                            visibledPads.AddRange(pad.ParentData.SharedInnerObjects.Pads);
                        }
                        else
                        {
                            visibledPads.Add(pad);
                        }
                    }

                    // Snapshotting to an array lets the plane pass below iterate the pads without
                    // keeping the list's clip open.
                    visiablePads = visibledPads.ToArray();
                    ((BreadcrumbList<AbstractPad>)allPads).EndClip();
                }
                else
                {
                    // Without the AB list, pads are grouped by layer number and then by layer
                    // type. The plane passes look them up by the current layer set's number and
                    // type.
                    layerPads = BuildElectricPadMapFromData(dataDict);
                }

                // IDs added here are skipped by the ordinary bucketing and by the plane and taper
                // passes. The list lives outside the layer loop, so IDs suppressed on one layer
                // set stay suppressed for all later ones.
                var removeFocusingObjectIDs = new List<int>();

                // padStacks is the same set as drawnPadStacks. Only stacks recorded on layer sets
                // that come before the PadStack layer set in the ordering reach DrawPadStacks.
                HashSet<PadStack> padStacks = this.drawnPadStacks;
                // currentDimension is the clipping rect in drawing units. It bounds the partial
                // Surface2 clears, the opacity blenders and the Include/Cross highlight
                // composition.
                var currentDimension = DrawingDefinitions.ToDrawing(GetClippingRect());
                // The order of this list is the paint order: later layer sets are drawn over
                // earlier ones.
                List<LayerSet> orderedAllPcbLayers = BuildLayerSets(false).ToList();
                foreach (var layerset in orderedAllPcbLayers)
                {
                    // A highlight from the previous layer set is wiped from Surface2 before the
                    // next one starts. Include and Cross clear only the clipping region, while
                    // other modes clear the whole surface. The flag is reset so this happens once
                    // per highlight.
                    if (highlightApplied == true)
                    {
                        switch (this.clippingMode)
                        {
                            case ClippingModes.Include:
                            case ClippingModes.Cross:
                                this.Surface2.Clear(0u, currentDimension);
                                break;
                            default:
                                this.Surface2.Clear(0u);
                                break;
                        }
                        highlightApplied = false;
                    }
                    // GetLayer may return null. The opacities then stay at 1.0 and the electric,
                    // pad, copper and route blocks that test layer are skipped.
                    var layer = GetEnvironment().LayerSetting.GetLayer(layerset.LayerNo, layerset.LayerType);
                    // layeredData may be null for a layer set with no objects, so each enumeration
                    // below checks it first.
                    var layeredData = layerObjs.At(layerset.LayerNo).At(layerset.LayerType);
                    // Only a PcbABList can be clipped. BeginClip here is matched by EndClip either
                    // at the end of this layer set or in the skipped-drill branch, under the same
                    // skipBrushOrigin condition.
                    var abFilter = layeredData as PcbABList;
                    if (abFilter is not null
                        && skipBrushOrigin == false)
                    {
                        abFilter.BeginClip(clip.X, clip.Y, clip.Right, clip.Bottom);
                    }

                    if (skipBrushOrigin == false
                        && layerset.LayerType == "Electric")
                    {
                        pcbRenderer.BeginGroup();
                    }
                    var opacityRateF = 1.0d;
                    var opacityRateL = 1.0d;
                    if (layer != null)
                    {
                        // A layer set counts as selected only when both its number and its type
                        // equal the environment's current layer. The two opacity rates come from
                        // that flag.
                        var selectingLayer = layerset.LayerNo == GetEnvironment().CurrentLayer
                            && layerset.LayerType == GetEnvironment().CurrentLayerType;
                        (opacityRateF, opacityRateL) = GetDrawOpacities(selectingLayer);
                    }

                    // Each layer set gets its own blender, disposed at the end of the using block.
                    // Its polygon and non-polygon surfaces become primarySurface and drawSurface,
                    // which the draw helpers paint into until the blender goes away.
                    using (var plof = new OpacityBlender(this.Surface, this.layerSurface,
                        this.auxSurfaceE,
                        currentDimension, opacityRateF, opacityRateL))
                    {
                        primarySurface = plof.GetPolygonSurface();
                        drawSurface = plof.GetNonPolygonSurface();

                        // CanPrintMerge decides whether the merged-print pass runs. When it does,
                        // the items it covers are suppressed from the normal bucketing through
                        // removeFocusingObjectIDs.
                        if (CanPrintMerge(data_manager))
                        {
                            // With print merging on and drill drawing off, the drills' parent pad
                            // stacks are still recorded in drawnPadStacks. The continue then skips
                            // this layer set completely, including the highlight composition, so
                            // EndClip is called here to keep BeginClip paired.
                            if (layerset.LayerType == "Drill"
                            && !this.drawingSetting.IsDrawDrill)
                            {
                                if (layeredData is not null)
                                {
                                    foreach (var item in layeredData)
                                    {
                                        // The drill's parent is cast with as, so a drill whose
                                        // parent is not a PadStack adds null to the set.
                                        if (item is AbstractDrill) drawnPadStacks.Add(item.ParentData as PadStack);
                                    }
                                }
                                if (abFilter is not null
                                    && skipBrushOrigin == false)
                                {
                                    abFilter.EndClip();
                                }
                                continue;
                            }
                            else if (layer is not null)
                            {
                                // The data core's environment is preferred. GetEnvironment() is
                                // used only when no data core was given.
                                PCBEnvironment env = dataCore == null ? GetEnvironment() : dataCore.Environment;
                                bool visibleNetColor = this.drawingSetting.VisibleNetColorPCB
                                    && env != null && layerset.LayerType == "Electric";
                                // When pads are drawn normally (IsDrawPad), the merge loops hit
                                // continue before a pad's ID is suppressed, so pads stay in the
                                // regular pad buckets. When pads are off, each pad's parent stack
                                // is recorded and the pad's own ID is suppressed.
                                bool visiablePad = this.drawingSetting.IsDrawPad;

                                // Maps a route ID to the taper objects attached to it. Each route
                                // found here gets its tapers merged into its clearance shapes
                                // instead of standing alone.
                                var possibleTaperRouteDictionary = core.DataManager.TaperObjects.ToTargetIDDictionary();
                                // Tapers already folded into a route are kept here, so the
                                // stand-alone taper pass below skips them.
                                var removeCandidateTearDrop = new System.Collections.Generic.HashSet<TearDrop>();

                                // From here on drawMode is Thin. Because the variable is declared
                                // outside the loop, Thin also applies to the switch below and to
                                // every later layer set of this call.
                                drawMode = DrawState.Thin;

                                if (layerset.LayerType == "Electric")
                                {
                                    // print_type lists the item types that this electric layer's
                                    // visibility flags allow into the merge. Route flags add
                                    // routes, arc routes, poly routes and teardrops, and copper
                                    // flags add filling shapes and thermal lines.
                                    ElectricLayer electric_layer = GetEnvironment().LayerSetting.GetLayer(layerset.LayerNo, "Electric") as ElectricLayer;
                                    List<PCBItemType> print_type = new List<PCBItemType>();
                                    if (electric_layer != null)
                                    {
                                        if (electric_layer.IsVisibleRoute)
                                        {
                                            print_type.Add(PCBItemType.Route);
                                            print_type.Add(PCBItemType.ArcRoute);
                                            print_type.Add(PCBItemType.PolyRoute);
                                            print_type.Add(PCBItemType.TearDrop);
                                        }
                                        if (electric_layer.IsVisibleCopper)
                                        {
                                            print_type.Add(PCBItemType.FillingShape);
                                            print_type.Add(PCBItemType.ThermalLine);
                                        }
                                    }

                                    // The cache key combines the layer number with the four
                                    // visibility flags. Toggling any flag selects a different
                                    // PrinterMargeObjects entry instead of reusing shapes built
                                    // under other settings.
                                    var marge_no = BuildLayerKey(
                                        layerset.LayerNo,
                                        electric_layer.IsVisibleRoute, electric_layer.IsVisibleCopper,
                                        electric_layer.IsVisiblePadStack, electric_layer.IsVisibleViaStack);
                                    // The cache is rebuilt when a recalculation is requested or no
                                    // entry exists for this key. Otherwise the else branch draws
                                    // the cached entry and only repeats the ID suppression.
                                    if (data_manager.DoRecalcPrinterMargeObjects
                                        || !data_manager.PrinterMargeObjects.ContainsKey(marge_no))
                                    {
                                        // Every dictionary is keyed by net name, with an empty
                                        // string for items without a net. new_tearDrops holds
                                        // route and pad clearance shapes, new_type_2_fills holds
                                        // fill outlines, type_2_vertices pairs a fill outline with
                                        // an inner cut, and existsMidPoints holds the distinct
                                        // centre points per net.
                                        Dictionary<string, List<IVectors>> new_tearDrops = new Dictionary<string, List<IVectors>>();
                                        Dictionary<string, List<IVectors>> new_type_2_fills = new Dictionary<string, List<IVectors>>();
                                        Dictionary<string, List<Pair<IVectors, IVectors>>> type_2_vertices = new Dictionary<string, List<Pair<IVectors, IVectors>>>();
                                        Dictionary<string, List<System.Drawing.PointL>> existsMidPoints = new Dictionary<string, List<System.Drawing.PointL>>();
                                        if (layeredData is not null)
                                        {
                                            foreach (var item in layeredData)
                                            {
                                                // Types outside print_type are left to normal
                                                // drawing. Dynamic coppers among them are the
                                                // exception: their IDs are suppressed, so they
                                                // vanish from this frame's normal pass.
                                                if (!print_type.Contains(item.ItemType) && item is not AbstractPad)
                                                {
                                                    if (item is AbstractCopper && (item.ItemType).Equals(PCBItemType.DynamicCopper))
                                                    {
                                                        removeFocusingObjectIDs.Add(item.ID);
                                                    }
                                                    continue;
                                                }
                                                // A pad with a parent stays only on layer 1 or 255
                                                // when its parent kind is visible. Example: a
                                                // via-stack pad on layer 1 with IsVisibleViaStack
                                                // false is skipped. A pad-stack pad on layer 2 is
                                                // always skipped here and is left to the plane pad
                                                // passes. Pads without a parent pass.
                                                if (item.ParentData != null
                                                    && item is AbstractPad
                                                    && !((layerset.LayerNo == 1 || layerset.LayerNo == 255)
                                                        && !(item.ParentData.ItemType.Equals(PCBItemType.ViaStack) && !electric_layer.IsVisibleViaStack)
                                                        && !(item.ParentData.ItemType.Equals(PCBItemType.PadStack) && !electric_layer.IsVisiblePadStack))) continue;

                                                // A null net name becomes the empty key, so all
                                                // unnamed items share one bucket.
                                                string key = item.SharedNetName ?? string.Empty;

                                                if (item.ItemType.Equals(PCBItemType.FillingShape))
                                                {
                                                    /* 網目塗を利用しているベタは描画を行わない */
                                                    if (item.SharedUseMesh && item.SharedPlaneFilledType == PlaneFilledType.Grid)
                                                    {
                                                        if (!new_tearDrops.ContainsKey(key))
                                                        {
                                                            new_tearDrops[key] = new List<IVectors>();
                                                        }
                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        if (!new_type_2_fills.ContainsKey(key))
                                                        {
                                                            new_type_2_fills[key] = new List<IVectors>();
                                                        }
                                                        if (!type_2_vertices.ContainsKey(key))
                                                        {
                                                            type_2_vertices[key] = new List<Pair<IVectors, IVectors>>();
                                                        }

                                                        // The outline polygon takes the start point of each
                                                        // outline segment in order. Its clearance vectors
                                                        // for this layer become the fill's merged shape.
                                                        var fill = item as FillingShape;
                                                        var thickness_vertices = fill.GetThicknessVectorsSet(false, true);
                                                        var path = new Polygon();
                                                        for (int i = 0; i < thickness_vertices.Outlines.Count; i++)
                                                        {
                                                            path.PathVertexes.Add(new LinePathVertex(thickness_vertices.Outlines[i].SharedStartPointX, thickness_vertices.Outlines[i].SharedStartPointY));
                                                        }
                                                        var v = path.GetClearanceVectors(layerset.LayerNo);
                                                        new_type_2_fills[key].Add(v);
                                                        foreach (var inner_cut in thickness_vertices.Type2)
                                                        {
                                                            // Each inner cut of the fill is rebuilt as a polygon
                                                            // the same way as the outline, from the start point
                                                            // of each segment.
                                                            var inner = new Polygon();
                                                            for (int i = 0; i < inner_cut.Count; i++)
                                                            {
                                                                inner.PathVertexes.Add(new LinePathVertex(inner_cut[i].SharedStartPointX, inner_cut[i].SharedStartPointY));
                                                            }
                                                            foreach (var clear in new_type_2_fills[key])
                                                            {
                                                                type_2_vertices[key].Add(new Pair<IVectors, IVectors>(v, inner.GetClearanceVectors(layerset.LayerNo)));
                                                            }
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (!new_tearDrops.ContainsKey(key))
                                                    {
                                                        new_tearDrops[key] = new List<IVectors>();
                                                    }
                                                    if (!existsMidPoints.ContainsKey(key))
                                                    {
                                                        existsMidPoints[key] = new List<System.Drawing.PointL>();
                                                    }

                                                    // Routes that carry tapers are merged with them. The
                                                    // route's clearance is merged together with the
                                                    // merged clearances of each taper's inner objects,
                                                    // and those tapers are marked so they are neither
                                                    // drawn nor merged again.
                                                    if (item.ItemTypeBit == PCBItemType.BitType.Route && possibleTaperRouteDictionary.ContainsKey(item.ID))
                                                    {
                                                        var clearanceVectors = new List<IVectors>()
                                                        {
                                                            item.GetClearanceVectors(layerset.LayerNo)
                                                        };
                                                        foreach (var childtapers in possibleTaperRouteDictionary[item.ID])
                                                        {
                                                            var innerRoutes = new List<IVectors>();
                                                            foreach (var child in childtapers.AllInnerObjects)
                                                            {
                                                                innerRoutes.Add(child.GetClearanceVectors(layerset.LayerNo));
                                                            }
                                                            // The taper's inner object clearances are merged
                                                            // first, and the results then join the route's own
                                                            // clearance list.
                                                            foreach (var clear in PourToCopperCommand.Instance.MergeVectors(innerRoutes, false))
                                                            {
                                                                clearanceVectors.Add(clear);
                                                            }

                                                            removeCandidateTearDrop.Add(childtapers);
                                                            removeFocusingObjectIDs.Add(childtapers.ID);
                                                        }

                                                        // With more than one taper, the route's own
                                                        // clearance is also added unmerged, ahead of the
                                                        // merged shapes. Example: a route with two tapers
                                                        // gets its clearance plus MergeVectors of [route,
                                                        // taper 1 shapes, taper 2 shapes].
                                                        if (possibleTaperRouteDictionary[item.ID].Count > 1)
                                                        {
                                                            new_tearDrops[key].Add(item.GetClearanceVectors(layerset.LayerNo));
                                                        }
                                                        foreach (var clear in PourToCopperCommand.Instance.MergeVectors(clearanceVectors, false))
                                                        {
                                                            new_tearDrops[key].Add(clear);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        new_tearDrops[key].Add(item.GetClearanceVectors(layerset.LayerNo));
                                                    }

                                                    // Centre points are deduplicated by a linear
                                                    // Contains check, so each distinct centre is listed
                                                    // once per net.
                                                    if (!existsMidPoints[key].Contains(item.CenterPoint()))
                                                    {
                                                        existsMidPoints[key].Add(item.CenterPoint());
                                                    }
                                                }


                                                // For pads, IsDrawPad true leaves the pad to normal
                                                // drawing without suppressing it. Otherwise the
                                                // parent stack is queued for DrawPadStacks. Every
                                                // other item that reaches this point is suppressed.
                                                if (item is AbstractPad)
                                                {
                                                    if (visiablePad) continue;
                                                    drawnPadStacks.Add(item.ParentData as PadStack);
                                                }
                                                removeFocusingObjectIDs.Add(item.ID);
                                            }
                                        }

                                        // Stand-alone tapers on this layer only get empty net
                                        // entries and have their IDs suppressed. Tapers already
                                        // merged into a route are skipped.
                                        if (electric_layer.IsVisibleRoute
                                            && this.pcbObjects.TaperObjects.Objects.ContainsKey(layerset.LayerNo))
                                        {
                                            foreach (var dict in this.pcbObjects.TaperObjects.Objects[layerset.LayerNo].Values)
                                            {
                                                foreach (var taper in dict)
                                                {
                                                    if (removeCandidateTearDrop.Contains(taper as TearDrop)) continue;
                                                    var name = taper.SharedNetName ?? string.Empty;
                                                    if (!new_tearDrops.ContainsKey(name))
                                                    {
                                                        new_tearDrops[name] = new List<IVectors>();
                                                    }
                                                    if (!existsMidPoints.ContainsKey(name))
                                                    {
                                                        existsMidPoints[name] = new List<System.Drawing.PointL>();
                                                    }

                                                    removeFocusingObjectIDs.Add(taper.ID);
                                                }
                                            }
                                        }

                                        // layerPads is null exactly when the AB pad list exists.
                                        // In that case only plane layers (fill_layer_nos) scan
                                        // every pad and keep those whose IsConnected reports a
                                        // connection on this layer.
                                        if (layerPads is null)
                                        {
                                            // 平面に接続しているか？
                                            if (fill_layer_nos.Contains(layerset.LayerNo))
                                            {
                                                foreach (var item in allPads)
                                                {
                                                    if (item.SharedLayerType.Equals(layerset.LayerType))
                                                    {
                                                        if (print_type.Contains(item.ItemType) || item is AbstractPad)
                                                        {
                                                            if (item.ItemType.Equals(PCBItemType.ViaStack) && !electric_layer.IsVisibleViaStack) continue;
                                                            if (item.ItemType.Equals(PCBItemType.PadStack) && !electric_layer.IsVisiblePadStack) continue;

                                                            // A connected pad's clearance is added before the
                                                            // IsDrawPad check. A pad drawn normally therefore
                                                            // still contributes its shape, but is neither
                                                            // suppressed nor given a centre point.
                                                            if (item.IsConnected(layerset.LayerNo, GetEnvironment()))
                                                            {
                                                                string key = item.SharedNetName ?? string.Empty;

                                                                if (!new_tearDrops.ContainsKey(key))
                                                                {
                                                                    new_tearDrops[key] = new List<IVectors>();
                                                                }
                                                                if (!existsMidPoints.ContainsKey(key))
                                                                {
                                                                    existsMidPoints[key] = new List<System.Drawing.PointL>();
                                                                }

                                                                new_tearDrops[key].Add(item.GetClearanceVectors(layerset.LayerNo));
                                                                if (item is AbstractPad)
                                                                {
                                                                    if (visiablePad) continue;
                                                                    drawnPadStacks.Add(item.ParentData as PadStack);
                                                                }
                                                                removeFocusingObjectIDs.Add(item.ID);
                                                                if (!existsMidPoints[key].Contains(item.CenterPoint()))
                                                                {
                                                                    existsMidPoints[key].Add(item.CenterPoint());
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (layerPads.ContainsKey(layerset.LayerNo)
                                            && layerPads[layerset.LayerNo].ContainsKey(layerset.LayerType))
                                        {
                                            foreach (var item in layerPads[layerset.LayerNo][layerset.LayerType])
                                            {
                                                if (print_type.Contains(item.ItemType) || item is AbstractPad)
                                                {
                                                    if (item.ItemType.Equals(PCBItemType.ViaStack) && !electric_layer.IsVisibleViaStack) continue;
                                                    if (item.ItemType.Equals(PCBItemType.PadStack) && !electric_layer.IsVisiblePadStack) continue;

                                                    string key = item.SharedNetName ?? string.Empty;

                                                    if (!new_tearDrops.ContainsKey(key))
                                                    {
                                                        new_tearDrops[key] = new List<IVectors>();
                                                    }
                                                    if (!existsMidPoints.ContainsKey(key))
                                                    {
                                                        existsMidPoints[key] = new List<System.Drawing.PointL>();
                                                    }

                                                    new_tearDrops[key].Add(item.GetClearanceVectors(layerset.LayerNo));
                                                    if (item is AbstractPad)
                                                    {
                                                        if (visiablePad) continue;
                                                        drawnPadStacks.Add(item.ParentData as PadStack);
                                                    }
                                                    removeFocusingObjectIDs.Add(item.ID);
                                                    if (!existsMidPoints[key].Contains(item.CenterPoint()))
                                                    {
                                                        existsMidPoints[key].Add(item.CenterPoint());
                                                    }
                                                }
                                            }
                                        }

                                        // Merged objects are built and stored under marge_no only
                                        // when skipBrushOrigin is set. Otherwise the collected
                                        // dictionaries are dropped, and only this frame's ID
                                        // suppression takes effect.
                                        if (this.skipBrushOrigin)
                                        {
                                            BuildPrintMergeObjects(data_manager, env, new_tearDrops, new_type_2_fills, type_2_vertices, layerset.LayerNo, layerset.LayerType, layer.Color, visibleNetColor, marge_no);
                                        }
                                    }
                                    else
                                    {
                                        // The cached branch repeats the suppression rules without
                                        // building shapes. Items covered by the cache are then
                                        // kept out of normal drawing, just as they were when it
                                        // was built.
                                        if (layeredData is not null)
                                        {
                                            foreach (var item in layeredData)
                                            {
                                                if (!print_type.Contains(item.ItemType) && item is not AbstractPad)
                                                {
                                                    if (item.ItemType.Equals(PCBItemType.DynamicCopper))
                                                    {
                                                        removeFocusingObjectIDs.Add(item.ID);
                                                    }
                                                    continue;
                                                }
                                                if (item.ItemType.Equals(PCBItemType.ViaStack) && !electric_layer.IsVisibleViaStack) continue;
                                                if (!electric_layer.IsVisiblePadStack)
                                                {
                                                    if (item.ItemType.Equals(PCBItemType.PadStack)) continue;
                                                    if (item.ParentData != null && item.ParentData.ItemType.Equals(PCBItemType.PadStack)) continue;
                                                }
                                                // Grid-mesh fills are not suppressed, matching the
                                                // build branch, so they are drawn normally.
                                                if (item.ItemType.Equals(PCBItemType.FillingShape)
                                                    && item.SharedUseMesh
                                                    && item.SharedPlaneFilledType == PlaneFilledType.Grid) continue;
                                                if (item is AbstractPad)
                                                {
                                                    if (visiablePad) continue;
                                                    drawnPadStacks.Add(item.ParentData as PadStack);
                                                }
                                                removeFocusingObjectIDs.Add(item.ID);
                                            }
                                        }

                                        // Taper objects on this layer that have at least one inner
                                        // object are suppressed in the cached branch.
                                        if (electric_layer.IsVisibleRoute
                                            && this.pcbObjects.TaperObjects.Objects.ContainsKey(layerset.LayerNo))
                                        {
                                            foreach (var dict in this.pcbObjects.TaperObjects.Objects[layerset.LayerNo].Values)
                                            {
                                                foreach (var taper in dict)
                                                {
                                                    foreach (var child in (taper as TearDrop).AllInnerObjects)
                                                    {
                                                        removeFocusingObjectIDs.Add(taper.ID);
                                                    }
                                                }
                                            }
                                        }
                                        // These mirror the pad passes of the build branch without
                                        // shapes. The AB-list branch suppresses every visible pad
                                        // of matching type on a plane layer, with no IsConnected
                                        // test here.
                                        if (layerPads is null)
                                        {
                                            if (fill_layer_nos.Contains(layerset.LayerNo))
                                            {
                                                foreach (var item in allPads)
                                                {
                                                    if (item.SharedLayerType.Equals(layerset.LayerType))
                                                    {
                                                        if (print_type.Contains(item.ItemType) || item is AbstractPad)
                                                        {
                                                            if (item.ItemType.Equals(PCBItemType.ViaStack) && !electric_layer.IsVisibleViaStack) continue;
                                                            if (item.ItemType.Equals(PCBItemType.PadStack) && !electric_layer.IsVisiblePadStack) continue;

                                                            if (item is AbstractPad)
                                                            {
                                                                if (visiablePad) continue;
                                                                drawnPadStacks.Add(item.ParentData as PadStack);
                                                            }
                                                            removeFocusingObjectIDs.Add(item.ID);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (layerPads.ContainsKey(layerset.LayerNo)
                                            && layerPads[layerset.LayerNo].ContainsKey(layerset.LayerType))
                                        {
                                            foreach (var item in layerPads[layerset.LayerNo][layerset.LayerType])
                                            {
                                                if (print_type.Contains(item.ItemType) || item is AbstractPad)
                                                {
                                                    if (item.ItemType.Equals(PCBItemType.ViaStack) && !electric_layer.IsVisibleViaStack) continue;
                                                    if (item.ItemType.Equals(PCBItemType.PadStack) && !electric_layer.IsVisiblePadStack) continue;

                                                    if (item is AbstractPad)
                                                    {
                                                        if (visiablePad) continue;
                                                        drawnPadStacks.Add(item.ParentData as PadStack);
                                                    }
                                                    removeFocusingObjectIDs.Add(item.ID);
                                                }
                                            }
                                        }

                                        // One Route instance becomes the parent of every cached
                                        // shape. Its NetName is switched per net before that net's
                                        // shapes are drawn.
                                        Route route = new Route();
                                        foreach (var pair in data_manager.PrinterMargeObjects[marge_no])
                                        {
                                            string key = pair.Key;
                                            List<AbstractData> new_fill = pair.Value;
                                            route.NetName = key;
                                            // The colour is reset to the layer colour for each
                                            // net, then replaced by the net's colour when net
                                            // colouring is on and a colour is set. A net without a
                                            // colour falls back to the layer colour.
                                            this.baseColor = layer.Color;
                                            if (visibleNetColor)
                                            {
                                                var color_data = env.NetColorSettings.GetColor(key);
                                                if (color_data.HasValue)
                                                {
                                                    this.baseColor = color_data.Value;
                                                }
                                            }
                                            // The foreach casts each element to AbstractVoid,
                                            // which throws for any non-null element of another
                                            // type. Null elements pass the cast and are skipped by
                                            // the check below.
                                            foreach (AbstractVoid fill in new_fill)
                                            {
                                                if (fill is not null)
                                                {
                                                    fill.ParentData = route;
                                                    fill.Draw(this, layerset.LayerNo, drawMode);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // any_id is computed after the merge pass, so it covers IDs suppressed on
                        // this and all earlier layer sets. It lets later Contains lookups be
                        // skipped when nothing has been suppressed.
                        bool any_id = removeFocusingObjectIDs.Any();
                        switch (layerset.LayerType)
                        {
                            case "PadStack":
                                // The PadStack layer set draws the stacks collected so far, not
                                // the items in layeredData. layeredData only has to be non-null,
                                // and nothing is drawn while the NC drill chart is being drawn.
                                if (layeredData is not null && !this.isDrawingNcDrillChart)
                                {
                                    this.DrawPadStacks(padStacks, drawMode);
                                }
                                break;

                            case "Panel":
                                if (layeredData is not null)
                                foreach (var item in layeredData)
                                {
                                    // Items linked to the temp data's navigation objects are left
                                    // out of this pass. The same test is repeated before every
                                    // individual Draw below.
                                    if (IsNavigationLinked(temp_data_manager.NavigationObjects, item)) continue;
                                    this.DrawPanel(item as Panel, drawMode);
                                }
                                break;

                            case "Drill":
                                if (layeredData is not null)
                                {
                                    // Only AbstractDrill items are passed on, drawn in the drill
                                    // layer's colour.
                                    var items = new List<AbstractData>();
                                    foreach (var item in layeredData)
                                    {
                                        if (item is not AbstractDrill) continue;

                                        items.Add(item);
                                    }
                                    baseColor = this.GetEnvironment().LayerSetting.DrillLayer.Color;
                                    this.DrawDrills(items, drawMode);
                                }
                                break;

                            default:
                                // A layer set counts as electric when its layer's SharedName is
                                // "Electric". Non-electric layer sets skip every electric
                                // visibility test below and draw pads, lines, others and dynamic
                                // copper unconditionally.
                                bool electricLayerType = layer != null && (layer as AbstractLayer).SharedName == "Electric";
                                ElectricLayer electric_layer = electricLayerType ? layer as ElectricLayer : null;

                                // The per-net dictionaries get keys only for nets whose colour
                                // setting has HasColor. Items of other nets go into the plain
                                // lists and are drawn in the layer colour.
                                var netPadDict = new Dictionary<string, List<AbstractPad>>();
                                var routePadDict = new Dictionary<string, List<AbstractPad>>();

                                var routeDict = new Dictionary<string, List<Route>>();
                                var copperDict = new Dictionary<string, List<AbstractData>>();
                                var fillDict = new Dictionary<string, List<AbstractData>>();
                                var shapeDict = new Dictionary<string, List<FillingShape>>();
                                var lowPriotyDict = new Dictionary<string, List<AbstractData>>();

                                var containNetColorDict = false;
                                var hasRouteDict = false;
                                // Net colouring needs an electric layer, an environment, at least
                                // one net colour setting and VisibleNetColorPCB. Otherwise every
                                // item goes into the plain lists.
                                if (electricLayerType && environments != null
                                    && environments.NetColorSettings.Settings.Any()
                                    && this.drawingSetting.VisibleNetColorPCB)
                                {
                                    foreach (var setting in environments.NetColorSettings.Settings)
                                    {
                                        if (setting.HasColor == false) continue;

                                        netPadDict[setting.NetName] = new List<AbstractPad>();
                                        routePadDict[setting.NetName] = new List<AbstractPad>();
                                    }
                                    containNetColorDict = true;

                                    // The route, copper, fill, shape and low-priority dictionaries
                                    // get the same key set as the pad dictionaries. The dot and
                                    // vertex case below relies on this when it tests routeDict but
                                    // adds to copperDict.
                                    foreach (var setting in environments.NetColorSettings.Settings)
                                    {
                                        if (setting.HasColor == false) continue;

                                        routeDict[setting.NetName] = new List<Route>();
                                        copperDict[setting.NetName] = new List<AbstractData>();
                                        fillDict[setting.NetName] = new List<AbstractData>();
                                        shapeDict[setting.NetName] = new List<FillingShape>();
                                        lowPriotyDict[setting.NetName] = new List<AbstractData>();
                                    }
                                    hasRouteDict = true;
                                }

                                List<AbstractPad> np_pads = new List<AbstractPad>();
                                List<AbstractPad> nr_pads = new List<AbstractPad>();
                                List<Route> routes = new List<Route>();
                                List<AbstractData> copper_layer_copers = new List<AbstractData>();
                                List<AbstractData> fill_layer_copers = new List<AbstractData>();
                                List<FillingShape> fills = new List<FillingShape>();
                                List<AbstractData> dynamic_copers = new List<AbstractData>();
                                List<AbstractData> hlows = new List<AbstractData>();
                                List<AbstractData> others = new List<AbstractData>();
                                List<Line> lines = new List<Line>();

                                if (layeredData != null)
                                {
                                    foreach (var item in layeredData)
                                    {
                                        // An item is skipped when its ID was suppressed by the
                                        // merge pass, when it or its parent is in
                                        // NonDrawObjectIds, or when it is navigation-linked.
                                        if (any_id && removeFocusingObjectIDs.Contains(item.ID)) continue;
                                        if (environments.NonDrawObjectIds.Contains(item.ID)) continue;
                                        if (item.ParentData is not null
                                            && environments.NonDrawObjectIds.Contains(item.ParentData.ID)) continue;
                                        if (IsNavigationLinked(temp_data_manager.NavigationObjects, item)) continue;

                                        switch (item.ItemTypeBit)
                                        {
                                            case PCBItemType.BitType.Line:
                                                lines.Add(item as Line);
                                                break;
                                            case PCBItemType.BitType.PadStack:
                                            case PCBItemType.BitType.Pin:
                                            case PCBItemType.BitType.Via:
                                            case PCBItemType.BitType.Land:
                                            case PCBItemType.BitType.CenterLandPad:
                                            case PCBItemType.BitType.ViaLandPad:
                                                // Pad-type items are kept only with a parent and
                                                // only on layers 1 and 255. Pads on other layers
                                                // reach the buckets through the plane pad pass
                                                // below. A PadStack parent sends a pad to np_pads or
                                                // netPadDict, and any other parent sends it to
                                                // nr_pads or routePadDict.
                                                if (item.ParentData == null) continue;
                                                if (layerset.LayerNo != 1 && layerset.LayerNo != 255) continue;

                                                if (containNetColorDict
                                                    && netPadDict.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    if (item.ParentData.ItemType == PCBItemType.PadStack)
                                                    {
                                                        netPadDict[item.SharedDisplayNetName].Add(item as AbstractPad);
                                                    }
                                                    else
                                                    {
                                                        routePadDict[item.SharedDisplayNetName].Add(item as AbstractPad);
                                                    }
                                                }
                                                else
                                                {
                                                    if (item.ParentData.ItemType == PCBItemType.PadStack)
                                                    {
                                                        np_pads.Add(item as AbstractPad);
                                                    }
                                                    else
                                                    {
                                                        nr_pads.Add(item as AbstractPad);
                                                    }
                                                }
                                                break;

                                            case PCBItemType.BitType.HLow:
                                                if (hasRouteDict && lowPriotyDict.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    lowPriotyDict[item.SharedDisplayNetName].Add(item);
                                                }
                                                else
                                                {
                                                    hlows.Add(item);
                                                }
                                                // Nothing follows the switch inside the loop, so
                                                // continue here has the same effect as break.
                                                continue;

                                            case PCBItemType.BitType.FillingShape:
                                                if (hasRouteDict && shapeDict.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    shapeDict[item.SharedDisplayNetName].Add((FillingShape)item);
                                                }
                                                else
                                                {
                                                    fills.Add((FillingShape)item);
                                                }
                                                break;

                                            case PCBItemType.BitType.Land_Side:
                                            case PCBItemType.BitType.PadStack_Side:
                                                if (hasRouteDict && fillDict.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    fillDict[item.SharedDisplayNetName].Add(item);
                                                }
                                                else
                                                {
                                                    fill_layer_copers.Add(item as AbstractData);
                                                }
                                                break;

                                            case PCBItemType.BitType.DynamicCopper:
                                                // Dynamic copper is grouped by its parent's net
                                                // name, not its own. Without a parent it falls into
                                                // the plain dynamic copper list.
                                                if (hasRouteDict && item.ParentData != null
                                                    && fillDict.ContainsKey(item.ParentData.SharedDisplayNetName))
                                                {
                                                    fillDict[item.ParentData.SharedDisplayNetName].Add(item);
                                                }
                                                else
                                                {
                                                    dynamic_copers.Add(item as AbstractData);
                                                }
                                                break;

                                            case PCBItemType.BitType.Route:
                                                if (hasRouteDict && routeDict.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    routeDict[item.SharedDisplayNetName].Add(item as Route);
                                                }
                                                else
                                                {
                                                    routes.Add(item as Route);
                                                }
                                                break;

                                            case PCBItemType.BitType.FixedDot:
                                            case PCBItemType.BitType.MovingDot:
                                            case PCBItemType.BitType.MovingVertex:
                                                if (hasRouteDict && routeDict.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    copperDict[item.SharedDisplayNetName].Add(item);
                                                }
                                                else
                                                {
                                                    copper_layer_copers.Add(item as AbstractData);
                                                }
                                                break;

                                            default:
                                                others.Add(item);
                                                break;
                                        }
                                    }
                                }

                                // Electric plane layers also collect pads from every layer that
                                // connect here. The AB-list snapshot is used when present, and the
                                // grouped map otherwise.
                                if (fill_layer_nos.Contains(layerset.LayerNo)
                                    && layerset.LayerType == "Electric")
                                {
                                    if (visiablePads is not null)
                                    {
                                        foreach (var atomicPad in visiablePads)
                                        {
                                            // A via pad on its own layer that matches either value
                                            // returned by GetLayerLength is included without
                                            // IsConnected. Example: a via with Type1 2 and Type2 5
                                            // has its layer-5 pad drawn on layer 5, while its
                                            // layer-3 pad needs IsConnected.
                                            bool isViaEndLayer = false;
                                            if (atomicPad.ParentData is ViaStack viaStack)
                                            {
                                                var le = viaStack.GetLayerLength();
                                                if (atomicPad.SharedLayer == layerset.LayerNo)
                                                {
                                                    if (layerset.LayerNo == le.Type1
                                                        || layerset.LayerNo == le.Type2)
                                                    {
                                                        isViaEndLayer = true;
                                                    }
                                                }
                                            }
                                            if (isViaEndLayer
                                                || atomicPad.IsConnected(
                                                layerset.LayerNo,
                                                GetEnvironment()))
                                            {
                                                // In the snapshot branch, pads suppressed by the
                                                // merge pass are skipped.
                                                if (any_id && removeFocusingObjectIDs.Contains(atomicPad.ID)) continue;

                                                if (containNetColorDict
                                                    && netPadDict.ContainsKey(atomicPad.SharedDisplayNetName))
                                                {
                                                    if (atomicPad.ParentData.ItemType == PCBItemType.PadStack)
                                                    {
                                                        netPadDict[atomicPad.SharedDisplayNetName].Add(atomicPad);
                                                    }
                                                    else
                                                    {
                                                        routePadDict[atomicPad.SharedDisplayNetName].Add(atomicPad);
                                                    }
                                                }
                                                else
                                                {
                                                    if (atomicPad.ParentData.ItemType == PCBItemType.PadStack)
                                                    {
                                                        np_pads.Add(atomicPad);
                                                    }
                                                    else
                                                    {
                                                        nr_pads.Add(atomicPad);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else if (layerPads.ContainsKey(layerset.LayerNo)
                                                && layerPads[layerset.LayerNo].ContainsKey(layerset.LayerType))
                                    {
                                        var pads = layerPads[layerset.LayerNo][layerset.LayerType];
                                        foreach (var atomicPad in pads)
                                        {
                                            bool isViaEndLayer = false;
                                            if (atomicPad.ParentData is ViaStack viaStack)
                                            {
                                                var le = viaStack.GetLayerLength();
                                                if (atomicPad.SharedLayer == layerset.LayerNo)
                                                {
                                                    if (layerset.LayerNo == le.Type1
                                                        || layerset.LayerNo == le.Type2)
                                                    {
                                                        isViaEndLayer = true;
                                                    }
                                                }
                                            }
                                            if (isViaEndLayer
                                                || atomicPad.IsConnected(
                                                layerset.LayerNo,
                                                GetEnvironment()))
                                            {
                                                if (containNetColorDict
                                                    && netPadDict.ContainsKey(atomicPad.SharedDisplayNetName))
                                                {
                                                    if (atomicPad.ParentData.ItemType == PCBItemType.PadStack)
                                                    {
                                                        netPadDict[atomicPad.SharedDisplayNetName].Add(atomicPad);
                                                    }
                                                    else
                                                    {
                                                        routePadDict[atomicPad.SharedDisplayNetName].Add(atomicPad);
                                                    }
                                                }
                                                else
                                                {
                                                    if (atomicPad.ParentData.ItemType == PCBItemType.PadStack)
                                                    {
                                                        np_pads.Add(atomicPad);
                                                    }
                                                    else
                                                    {
                                                        nr_pads.Add(atomicPad);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // Taper objects on an electric layer are clipped per list when
                                // possible. They are drawn with the copper-type items, so they
                                // follow the route visibility flag.
                                var taperRoutes = this.pcbObjects.TaperObjects.Objects;
                                if (electricLayerType
                                    && taperRoutes.ContainsKey(layerset.LayerNo))
                                {
                                    foreach (var taperList in taperRoutes[layerset.LayerNo].Values)
                                    {
                                        var abInner = taperList as PcbABList;
                                        if (abInner is not null)
                                        {
                                            abInner.BeginClip(clip.X, clip.Y, clip.Right, clip.Bottom);
                                        }
                                        foreach (var item in taperList)
                                        {
                                            if (any_id && removeFocusingObjectIDs.Contains(item.ID)) continue;

                                            if (!hasRouteDict
                                                || !routeDict.ContainsKey(item.SharedDisplayNetName))
                                            {
                                                copper_layer_copers.Add(item);
                                            }
                                            else
                                            {
                                                copperDict[item.SharedDisplayNetName].Add(item);
                                            }
                                        }
                                        if (abInner is not null)
                                        {
                                            abInner.EndClip();
                                        }
                                    }
                                }

                                // The paint order within a layer set runs as follows. Pad-stack
                                // pads come first and via pads second. Fills, side coppers,
                                // low-priority items and their net-coloured groups follow. Then
                                // dots, vertices and tapers, then routes, and last lines, others
                                // and dynamic copper. Later groups are painted over earlier ones.
                                if (layer != null)
                                {
                                    if (!electricLayerType || electric_layer.IsVisiblePadStack)
                                    {
                                        // fillType and baseColor are engine state that the draw
                                        // helpers use. They are set before each group, and net
                                        // colours are restored to the layer colour afterwards.
                                        fillType = layer.SharedFilledType;
                                        this.baseColor = layer.Color;

                                        np_pads = np_pads.Where(context.TestPadA).ToList();
                                        DrawPads(np_pads, drawMode);
                                        foreach (var pair in netPadDict)
                                        {
                                            var netName = pair.Key;
                                            var netPads = pair.Value;

                                            if (netPads.Count == 0) continue;

                                            // baseColor switches to the net colour only when one
                                            // exists. The restore after drawing is guarded by the
                                            // same check.
                                            var color = environments.NetColorSettings.GetColor(netName);
                                            if (color.HasValue)
                                            {
                                                this.baseColor = color.Value;
                                            }

                                            netPads = netPads.Where(context.TestPadB).ToList();
                                            DrawPads(netPads, drawMode);
                                            if (color.HasValue)
                                            {
                                                this.baseColor = layer.Color;
                                            }
                                        }
                                    }
                                    if (!electricLayerType || electric_layer.IsVisibleViaStack)
                                    {
                                        // Via pads get their own blender with the same opacities,
                                        // opened inside the layer set's blender and disposed right
                                        // after the via pads.
                                        using (new OpacityBlender(this.Surface, this.layerSurface, this.auxSurfaceE,
                                            currentDimension, opacityRateF, opacityRateL))
                                        {
                                            fillType = layer.SharedFilledType;
                                            this.baseColor = layer.Color;
                                            nr_pads = nr_pads.Where(context.TestPadC).ToList();
                                            DrawPads(nr_pads, drawMode);
                                            foreach (var pair in routePadDict)
                                            {
                                                var netName = pair.Key;
                                                var netViaPads = pair.Value;

                                                if (netViaPads.Count == 0) continue;

                                                var color = environments.NetColorSettings.GetColor(netName);
                                                if (color.HasValue)
                                                {
                                                    this.baseColor = color.Value;
                                                }
                                                netViaPads = netViaPads.Where(context.TestPadD).ToList();
                                                DrawPads(netViaPads, drawMode);
                                                if (color.HasValue)
                                                {
                                                    this.baseColor = layer.Color;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Copper visibility gates fills, side coppers and low-priority
                                // items. Because electric_layer must be non-null, non-electric
                                // layers never draw the fills and side coppers gathered here.
                                if (electric_layer != null && electric_layer.IsVisibleCopper)
                                {
                                    fillType = layer.SharedFilledType;
                                    this.baseColor = layer.Color;
                                    fills = fills.Where(context.TestShapeA).ToList();
                                    DrawFillingShape(fills, drawMode, false);
                                    if (hasRouteDict)
                                    {
                                        foreach (var pair in shapeDict)
                                        {
                                            var netName = pair.Key;
                                            var netShapes = pair.Value;

                                            if (netShapes.Any() == false) continue;

                                            var color = environments.NetColorSettings.GetColor(netName);
                                            if (color.HasValue)
                                            {
                                                this.baseColor = color.Value;
                                            }
                                            netShapes = netShapes.Where(context.TestShapeB).ToList();
                                            DrawFillingShape(netShapes, drawMode, false);
                                            if (color.HasValue)
                                            {
                                                this.baseColor = layer.Color;
                                            }
                                        }
                                    }

                                    // Side coppers and low-priority items in the plain lists use
                                    // the layer colour, which the shape loop restores after each
                                    // net.
                                    foreach (var item in fill_layer_copers)
                                    {
                                        if (IsNavigationLinked(temp_data_manager.NavigationObjects, item)) continue;

                                        item.Draw(this, layerset.LayerNo, drawMode);
                                    }
                                    foreach (var item in hlows)
                                    {
                                        if (IsNavigationLinked(temp_data_manager.NavigationObjects, item)) continue;

                                        item.Draw(this, layerset.LayerNo, drawMode);
                                    }
                                    if (hasRouteDict)
                                    {
                                        foreach (var pair in fillDict)
                                        {
                                            var netName = pair.Key;
                                            var netFills = pair.Value;

                                            if (netFills.Any() == false) continue;

                                            var color = environments.NetColorSettings.GetColor(netName);
                                            if (color.HasValue)
                                            {
                                                this.baseColor = color.Value;
                                            }

                                            foreach (var item in netFills)
                                            {
                                                if (IsNavigationLinked(temp_data_manager.NavigationObjects, item)) continue;

                                                item.Draw(this, layerset.LayerNo, drawMode);
                                            }
                                            if (color.HasValue)
                                            {
                                                this.baseColor = layer.Color;
                                            }
                                        }

                                        foreach (var pair in lowPriotyDict)
                                        {
                                            var netName = pair.Key;
                                            var netItems = pair.Value;

                                            if (netItems.Any() == false) continue;

                                            var color = environments.NetColorSettings.GetColor(netName);
                                            if (color.HasValue)
                                            {
                                                this.baseColor = color.Value;
                                            }

                                            foreach (var item in netItems)
                                            {
                                                if (IsNavigationLinked(temp_data_manager.NavigationObjects, item)) continue;

                                                item.Draw(this, layerset.LayerNo, drawMode);
                                            }
                                            if (color.HasValue)
                                            {
                                                this.baseColor = layer.Color;
                                            }
                                        }
                                    }
                                }

                                // Route visibility gates the dot, vertex and taper items as well
                                // as the routes themselves.
                                if (electric_layer != null && electric_layer.IsVisibleRoute)
                                {
                                    this.baseColor = layer.Color;
                                    foreach (var item in copper_layer_copers)
                                    {
                                        if (IsNavigationLinked(temp_data_manager.NavigationObjects, item)) continue;

                                        item.Draw(this, layerset.LayerNo, drawMode);
                                    }
                                    foreach (var pair in copperDict)
                                    {
                                        var netName = pair.Key;
                                        var netCoppers = pair.Value;

                                        if (netCoppers.Any() == false) continue;

                                        var color = environments.NetColorSettings.GetColor(netName);
                                        if (color.HasValue)
                                        {
                                            this.baseColor = color.Value;
                                        }

                                        foreach (var item in netCoppers)
                                        {
                                            if (IsNavigationLinked(temp_data_manager.NavigationObjects, item)) continue;

                                            item.Draw(this, layerset.LayerNo, drawMode);
                                        }
                                        if (color.HasValue)
                                        {
                                            this.baseColor = layer.Color;
                                        }
                                    }

                                    // Reset because a net colour may be left from the copper loop
                                    // when the last net's colour had no value.
                                    this.baseColor = layer.Color;
                                    routes = routes.Where(context.TestRouteA).ToList();
                                    DrawRoutes(routes, drawMode);
                                    foreach (var pair in routeDict)
                                    {
                                        var netName = pair.Key;
                                        var netRoutes = pair.Value;

                                        if (netRoutes.Any() == false) continue;
                                        var color = environments.NetColorSettings.GetColor(netName);
                                        if (color.HasValue)
                                        {
                                            this.baseColor = color.Value;
                                        }
                                        netRoutes = netRoutes.Where(context.TestRouteB).ToList();
                                        DrawRoutes(netRoutes, drawMode);
                                        if (color.HasValue)
                                        {
                                            this.baseColor = layer.Color;
                                        }
                                    }
                                }


                                if (layer != null)
                                {
                                    this.baseColor = layer.Color;
                                }
                                // Non-electric layers always reach this block. Electric layers
                                // reach it only when copper is visible.
                                if (!electricLayerType || electric_layer.IsVisibleCopper)
                                {
                                    lines = lines.Where(context.TestLine).ToList();
                                    if (lines.Any()) DrawLines(lines, drawMode);
                                    foreach (var item in others)
                                    {
                                        if (IsNavigationLinked(temp_data_manager.NavigationObjects, item)) continue;

                                        item.Draw(this, layerset.LayerNo, drawMode);
                                    }
                                    if (dynamic_copers.Any())
                                    {
                                        fillType = layer.SharedFilledType;
                                        this.baseColor = layer.Color;
                                        foreach (var item in dynamic_copers)
                                        {
                                            if (IsNavigationLinked(temp_data_manager.NavigationObjects, item)) continue;

                                            item.Draw(this, layerset.LayerNo, drawMode);
                                        }
                                    }
                                }

                                break;
                        }

                        // A highlight raised during this layer set is composited from Surface2
                        // onto the blender's polygon surface before the blender is disposed.
                        // visible_current is true for the current layer number, or when either
                        // opacity is not 1.
                        if (highlightApplied)
                        {
                            int currentLayerNo = environments.CurrentLayer;
                            bool visible_current =
                                currentLayerNo.Equals(layerset.LayerNo)
                                || opacityRateL != 1 || opacityRateF != 1;
                            switch (this.clippingMode)
                            {
                                case ClippingModes.Include:
                                case ClippingModes.Cross:
                                    this.Layer2Surface(Surface2, primarySurface, visible_current, currentDimension.X, currentDimension.Y, currentDimension.Width, currentDimension.Height);
                                    break;
                                default:
                                    this.Layer2Surface(Surface2, primarySurface, visible_current);
                                    break;
                            }
                        }
                        // The clip opened at the start of the layer set is closed here, and the
                        // list's TestDraw runs after the clip ends.
                        if (abFilter is not null
                            && skipBrushOrigin == false)
                        {
                            abFilter.EndClip();
                            abFilter.TestDraw(this, layerset.LayerNo, drawMode);
                        }
                    }
                }

                #region Preview_Draw

                // After the loop no blender exists, so later overlays paint straight onto the main
                // Surface.
                this.primarySurface = Surface;
                this.drawSurface = Surface;

                // The recalculation flag is cleared only when the cache holds at least one key.
                // With an empty or null cache it stays set, and the next frame rebuilds again.
                if (data_manager.DoRecalcPrinterMargeObjects
                    && data_manager.PrinterMargeObjects != null
                    && data_manager.PrinterMargeObjects.Keys.Count > 0)
                {
                    data_manager.DoRecalcPrinterMargeObjects = false;
                }

                // Measure targets are drawn only while the current command type has the MEASURE
                // bit set.
                if (dataCore != null
                    && (dataCore.CommandManager.CurrentType.ToBit() & PCBDetailCmdExecuteType.MEASURE.ToBit()) != 0)
                {
                    var measure_draw_mode = DrawState.Measure_Selected;
                    if (this.drawingSetting.IsAllObjectsOutline)
                    {
                        measure_draw_mode = DrawState.Measure_Selected | DrawState.Thin;
                    }

                    // A HashSet is used so that the same stump used as both first and second
                    // target is drawn once. A null stump is filtered out by the check in the loop.
                    HashSet<TemporaryEnvironment.MeasureStump> stumps = new HashSet<TemporaryEnvironment.MeasureStump>()
                    {
                        environments.TempEnv.FirstMeasureTargetStump,
                        environments.TempEnv.SecondMeasureTargetStump
                    };
                    if (dataCore.Environment.ColorFilter != null)
                    {
                        var highlightFilter = dataCore.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
                        foreach (var stump in stumps)
                        {
                            if (stump != null && stump.TargetNavigaterProperty != null)
                            {
                                var navigater = stump.TargetNavigaterProperty;
                                highlightFilter.AddFilter(navigater.TargetObject, -1);

                                // Each measure target is drawn in its own layer's colour, when
                                // that layer exists.
                                var layer = GetEnvironment().LayerSetting.GetLayer(navigater.TargetObject.SharedLayer, navigater.TargetObject.SharedLayerType);

                                if (layer != null)
                                {
                                    this.baseColor = layer.Color;
                                }

                                navigater.TargetObject.Draw(this, navigater.TargetObject.SharedLayer, measure_draw_mode);
                            }
                        }
                    }
                }

                // Drawing is refreshed before labels and the item list, and navigation vertices,
                // rats, measures and error marks are then drawn in that order on top.
                RefreshDrawing(true);
                DrawAllLabels();
                CreateDrawItemList();

                this.DrawNavigationVertices(environments.NavigationVertices, DrawState.Measure_Selected);

                this.DrawRats(clip, DrawState.BackgroundDrawing);
                this.DrawMeasures(clip, DrawState.BackgroundDrawing);
                this.DrawErrorMarks(clip, DrawState.BackgroundDrawing);

                #endregion
            }
            // Runs for both the selection and the inline paths. DrawAllLabels and
            // CreateDrawItemList here are the second such calls in the inline path.
            DrawNavigationHighlights(environments, temp_data_manager);
            DrawAllLabels();
            CreateDrawItemList();
            DrawCustomMoveNavis(core, environments, data_manager, temp_data_manager);

            DrawNCDrillChart();

            // Balloons are drawn only when skipBrushOrigin is off, a data core exists, the setting
            // is on and at least one component has a direction. Each footprint symbol is checked
            // against the provider's IsVisibleBalloon by its reference.
            if (skipBrushOrigin == false && dataCore != null && this.drawingSetting.VisibleBalloonOnDirectedComponent
                && dataCore.Environment.PCBDirection.Component.Any())
            {
                foreach (var id in data_manager.Objects.SymbolIDs)
                {
                    var symbol = data_manager.Objects[id] as FootPrint;
                    var provider = dataCore.Environment.PCBDirection.ComponentProvider;
                    if (provider.IsVisibleBalloon(symbol.Reference)) DrawFootPrintBaloon(symbol, DrawState.BackgroundDrawing, provider);
                }
            }

            // These fields are cleared so the engine keeps no reference to this call's data. This
            // is skipped by the early return and by any exception thrown earlier.
            this.stackViaMap = null;
            this.SetEnvironment(null);
            this.pcbObjects = null;
            this.tempData = null;
            this.dataCore = null;
        }
    }
}
