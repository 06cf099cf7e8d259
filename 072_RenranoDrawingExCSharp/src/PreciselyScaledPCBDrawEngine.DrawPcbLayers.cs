/*
 * Draws every visible PCB layer in two passes: a static pass per layer, then a highlighted pass
 * for selected and moving items. In the first pass each layer's objects are sorted by type and net
 * colour into draw lists, and they are drawn through an OpacityBlender whose scale depends on
 * whether the layer is current. Selected items, items being moved and items held in temp data are
 * left out of the static lists. They are gathered instead across all layers into shared lists,
 * which are drawn after the rats, measures, error marks and the previous object, inside a second
 * blender using the highlight state. The fields copperSurface, drawSurface, baseColor, filledType
 * and isParallelFilling are shared drawing state. Each draw call reads them, so every block sets
 * them before drawing, and the surfaces are pointed back at Surface after each blended pass.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AttributeType = Renrano.Type.PCBItemType.BitType;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// 各レイヤーのデータを描画します
        /// </summary>
        /// <param name="dataCore">描画するレイヤーが属するデータコア</param>
        /// <param name="env">表示環境</param>
        /// <param name="objects">データ群</param>
        /// <param name="temp">移動データ</param>
        /// <param name="clipping">切り取り領域</param>
        /// <param name="drawObjectLayers">描画対象レイヤーNoリスト</param>
        private void DrawPcbLayers(IPCBDataCore dataCore, PCBEnvironment env, PCBObjects objects, PCBTempDataManager temp, System.Drawing.RectangleL clipping, List<int> drawObjectLayers)
        {
            // By default, static objects are drawn filled and selected or moving objects with the
            // outline colour. In highlight mode the roles are swapped: static objects are dimmed,
            // and moving ones are drawn filled and marked Selected.
            var state = DrawState.ItemFilledType;
            var all_objects_state = DrawState.OutlineColor;
            if (IsHighlightDrawing)
            {
                state = DrawState.ItemDimmed;
                all_objects_state = DrawState.ItemFilledType | DrawState.Selected;
            }
            // This check runs after the highlight check, so it wins when both flags are on. For
            // example, IsHighlightDrawing true together with IsAllObjectsOutline true leaves state
            // as AllObjectsOutline, not ItemDimmed.
            if (drawingSetting.IsAllObjectsOutline)
            {
                state = DrawState.AllObjectsOutline;
                all_objects_state = DrawState.AllObjectsOutline | DrawState.OutlineColor | DrawState.Selected;
            }
            // These lists outlive the layer loop. Each layer adds to them, and they are drawn only
            // once, in the highlighted pass after the loop, so moving items end up above every
            // static layer.
            var drillDraws = new List<AbstractData>();
            var movingPads = new List<AbstractPad>();
            var movingRoutes = new List<Route>();
            var movingLines = new List<Line>();
            var all_filled = new List<FillingShape>();
            var currentTempObjects = new List<AbstractData>();
            // existLayers gives the order in which layers are drawn. exist_layers holds the same
            // sets for the quick membership tests that decide whether a moving or temp object's
            // own layer is shown.
            IList<LayerSet> existLayers = BuildLayerSets(false);
            // rectangle is the clip area in drawing coordinates, for the blenders and the partial
            // overlay clears. The clipping parameter is kept separate and is used for the spatial
            // BeginClip queries and intersection tests.
            var rectangle = DrawingDefinitions.ToDrawing(GetClipRect());
            HashSet<LayerSet> exist_layers = new HashSet<LayerSet>(existLayers);
            var all_objects = objects.Objects;
            var layer_objects = all_objects.LayerObjects;
            // Only one of these two pad sources is filled. clippedPads is filled when the pad
            // collection is a PcbPadABList, and otherwise all_padstacks is built from the data.
            // The electric-layer pad step later reads whichever one is set.
            Dictionary<int, Dictionary<string, List<AbstractPad>>> all_padstacks = null;
            var pad_ab = all_objects.Pads as PcbPadABList;
            AbstractPad[] clippedPads = null;
            if (pad_ab != null)
            {
                // BeginClip narrows the enumeration to the clip bounds, and EndClip follows once
                // the pads are copied into the array. Layers 1 and 255 are the layers whose pad
                // sheets are taken from the layer object lists, and pads on them are skipped here.
                // A pad with a parent adds all of its parent's inner pads. The HashSet keeps each
                // pad only once when several pads share one parent.
                pad_ab.BeginClip(clipping.X, clipping.Y, clipping.Right, clipping.Bottom);
                HashSet<AbstractPad> pads = new HashSet<AbstractPad>();
                foreach (var pad in pad_ab)
                {
                    if (pad.SharedLayer.Equals(1) || pad.SharedLayer.Equals(255)) continue;
                    if (pad.ParentData is object)
                        pads.AddRange(pad.ParentData.SharedInnerObjects.Pads);
                    else
                        pads.Add(pad);
                }
                // The set is copied to an array so the clip can be ended now. The same array, not
                // filtered by layer, is reused for every electric layer, and the IsConnected test
                // later picks the pads that belong to each one.
                clippedPads = pads.ToArray();
                pad_ab.EndClip();
            }
            else
            {
                all_padstacks = BuildElectricPadMapFromData(all_objects);
            }
            // Each iteration draws one layer set inside its own blender. Layers listed later are
            // drawn on top of earlier ones.
            foreach (var layer in existLayers)
            {
                // If a previous fill left isParallelFilling set, the overlay surface is cleared
                // before this layer. The diffusion modes clear only the clip rectangle, and the
                // other modes clear the whole surface. The flag is then reset so the check after
                // the layer sees true only if this layer's drawing sets it again.
                if (isParallelFilling)
                {
                    switch (clippingMode)
                    {
                        case ClippingModes.DiffusionForward:
                        case ClippingModes.DiffusionBackward:
                            overlaySurface2.Clear(0u, rectangle);
                            break;
                        default:
                            overlaySurface2.Clear(0u);
                            break;
                    }
                    isParallelFilling = false;
                }
                // test is this layer's setting and may be null. In that case the opacity scale
                // stays 1 by 1, and the pad, via and copper blocks below are skipped because they
                // need test or electricLayer.
                var test = GetEnvironment().LayerSetting.GetLayer(layer.LayerNo, layer.LayerType);
                // Each electric layer starts a new net-name group unless keepBrushOrigin is set.
                if (!keepBrushOrigin && layer.LayerType == "Electric") netNameDrawer.StartNewGroup();

                double scaleX = 1, scaleY = 1;
                if (test is object)
                {
                    // A layer counts as current only when both its number and its type match the
                    // environment. The same number with a different type gets the non-current
                    // opacity scale.
                    var isCurrentLayer = (layer.LayerNo == GetEnvironment().CurrentLayer && layer.LayerType == GetEnvironment().CurrentLayerType);
                    (scaleX, scaleY) = GetOpacityScale(isCurrentLayer);
                }

                // copperSurface and drawSurface are redirected to this blender's polygon and
                // non-polygon surfaces, so every Draw call for the layer renders into them. They
                // stay redirected until they are set back to Surface after the loop.
                using (OpacityBlender gs = new OpacityBlender(Surface, auxSurfaceD, auxSurfaceE, rectangle, scaleX, scaleY))
                {
                    copperSurface = gs.GetPolygonSurface();
                    drawSurface = gs.GetNonPolygonSurface();
                    // The object list for this layer number and type can be null. Each case checks
                    // for null before it enumerates.
                    var objectsOriginalValue = layer_objects.At(layer.LayerNo).At(layer.LayerType);

                    var objectsOriginalValue_pcb = objectsOriginalValue as PcbABList;
                    // Clipping is begun here only when keepBrushOrigin is off. The matching
                    // EndClip and TestDraw at the end of the blender block use the same condition,
                    // so begin and end stay paired.
                    if (objectsOriginalValue_pcb != null && !keepBrushOrigin)
                    {
                        objectsOriginalValue_pcb.BeginClip(clipping.X, clipping.Y, clipping.Right, clipping.Bottom);
                    }
                    switch (layer.LayerType)
                    {
                        // The pad stacks drawn here come from the drawnPadStacks field, not from
                        // the layer list, which only acts as a null guard. A pad stack is kept
                        // only if none of these holds: it is selected, it is in temp.Objects, its
                        // parent is selected, or it is in MoveRelatedIds. When the NC drill chart
                        // is being drawn, the filtered list is built but not drawn.
                        case "PadStack":
                            if (objectsOriginalValue is null) break;
                            var padstacks = new List<PadStack>();
                            foreach (PadStack padStack in drawnPadStacks)
                            {
                                if (!temp.SelectedIDs.Contains(padStack.ID) && !temp.Objects.ContainsKey(padStack.ID))
                                {
                                    if (!(padStack.ParentData is object && temp.SelectedIDs.Contains(padStack.ParentData.ID)))
                                    {
                                        if (!env.MoveRelatedIds.Contains(padStack.ID))
                                        {
                                            padstacks.Add(padStack);
                                        }
                                    }
                                }
                            }
                            if (isDrawNcDrillChart) break;
                            DrawPadStacks(padstacks, state);
                            break;
                        // Items already in temp.Objects are skipped. A selected panel is still
                        // drawn here with the static state, and it is also queued for the
                        // highlighted pass, so it appears in both passes.
                        case "Panel":
                            if (objectsOriginalValue is null) break;
                            foreach (var item in objectsOriginalValue)
                            {
                                if (temp.Objects.ContainsKey(item.ID)) continue;
                                if (temp.SelectedIDs.Contains(item.ID))
                                {
                                    currentTempObjects.Add(item);
                                }
                                Panel panel = item as Panel;
                                DrawPanel(panel, state);
                            }
                            break;
                        // Only AbstractDrill items are considered. A drill goes to drillDraws, for
                        // the highlighted pass, when its parent or its top-most parent is in temp
                        // data or has a handle type. Otherwise it is drawn now. ParentData is
                        // dereferenced without a check, so every drill here is expected to have
                        // one. For example, a drill whose footprint is being dragged (HandleType
                        // not None) is deferred, unless the drill itself is in temp data, in which
                        // case it is dropped from both lists.
                        case "Drill":
                            if (objectsOriginalValue is null) break;
                            List<AbstractData> drills = new List<AbstractData>();
                            foreach (var drill in objectsOriginalValue)
                            {
                                if (drill is AbstractDrill)
                                {
                                    var parent = drill.ParentData;
                                    var first_parent = drill.GetMostParentData();
                                    if (temp.Objects.AllObjectsContainsKey(parent.ID)
                                        || parent.HandleType != ItemHandleType.None
                                        || (parent != first_parent
                                            && (temp.Objects.AllObjectsContainsKey(first_parent.ID)
                                                || first_parent.HandleType != ItemHandleType.None)))
                                    {
                                        if (!temp.Objects.AllObjectsContainsKey(drill.ID))
                                            drillDraws.Add(drill);
                                        continue;
                                    }
                                    drills.Add(drill);
                                }
                            }
                            // Drills take the drill layer's colour through the shared baseColor
                            // field before DrawDrills reads it.
                            baseColor = GetEnvironment().LayerSetting.DrillLayer.Color;
                            DrawDrills(drills, state);
                            break;
                        // A layer counts as electric only when its setting's SharedName is
                        // "Electric", not by the layer type string. electricLayer is null for
                        // non-electric layers and for layers without a setting, which turns off
                        // the copper and route blocks below.
                        default:
                            var isElectric = test is object && test.SharedName == "Electric";
                            var electricLayer = (isElectric ? test as ElectricLayer : null);
                            var drawPadstackDictionary = new Dictionary<string, List<AbstractPad>>();
                            var drawViaDictionary = new Dictionary<string, List<AbstractPad>>();
                            var drawRouteDictionary = new Dictionary<string, List<Route>>();
                            var drawLineDictionary = new Dictionary<string, List<AbstractData>>();
                            var drawConnectionLineDictionary = new Dictionary<string, List<AbstractData>>();
                            var drawFillDictionary = new Dictionary<string, List<FillingShape>>();
                            var drawThermalDictionary = new Dictionary<string, List<AbstractData>>();
                            var isColorLayer = false;
                            var isColorElectricLayer = false;
                            // Per-net buckets are created only for nets that have a colour, and
                            // only when net colouring is enabled and settings exist. The
                            // ContainsKey checks below send items of uncoloured nets to the plain
                            // lists. For example, with "GND" coloured and "VCC" not, a VCC route
                            // lands in routeDraws and a GND route in drawRouteDictionary["GND"]. A
                            // repeated net name just replaces its key with a fresh empty list.
                            if (isElectric && env is object && env.NetColorSettings.Settings.Any() && drawingSetting.VisibleNetColorPCB)
                            {
                                foreach (var colParam in env.NetColorSettings.Settings)
                                {
                                    if (!colParam.HasColor) continue;
                                    drawPadstackDictionary[colParam.NetName] = new List<AbstractPad>();
                                    drawViaDictionary[colParam.NetName] = new List<AbstractPad>();
                                }
                                // isColorLayer gates the pad and via buckets, and
                                // isColorElectricLayer gates the others. Both are set together
                                // here, so they are always equal in this method.
                                isColorLayer = true;
                                foreach (var colParam in env.NetColorSettings.Settings)
                                {
                                    if (!colParam.HasColor) continue;
                                    drawRouteDictionary[colParam.NetName] = new List<Route>();
                                    drawLineDictionary[colParam.NetName] = new List<AbstractData>();
                                    drawConnectionLineDictionary[colParam.NetName] = new List<AbstractData>();
                                    drawFillDictionary[colParam.NetName] = new List<FillingShape>();
                                    drawThermalDictionary[colParam.NetName] = new List<AbstractData>();
                                }
                                isColorElectricLayer = true;
                            }
                            // The plain lists collect items drawn in the layer's own colour. The
                            // matching dictionaries above hold the net-coloured items.
                            var padDraws = new List<AbstractPad>();
                            var viaDraws = new List<AbstractPad>();
                            var routeDraws = new List<Route>();
                            var lineDraws = new List<AbstractData>();
                            var connectionDraws = new List<AbstractData>();
                            var fillDraws = new List<FillingShape>();
                            var drillLineDraws = new List<AbstractData>();
                            var thermalDraws = new List<AbstractData>();
                            var otherDraws = new List<AbstractData>();
                            var lines = new List<Line>();
                            if (objectsOriginalValue is object)
                            {
                                // Each item takes one of three paths. A selected item goes to the
                                // moving lists. An item that is not selected, not in temp data and
                                // not move-related goes either to the parent-follows-move path or
                                // to the static lists. Anything else, meaning an item held in temp
                                // data or related to a move, is not drawn in this pass.
                                foreach (var drawingLayerData in objectsOriginalValue)
                                {
                                    if (temp.SelectedIDs.Contains(drawingLayerData.ID))
                                    {
                                        // A selected item that already has an entry in
                                        // temp.Objects is skipped here.
                                        if (temp.Objects.ContainsKey(drawingLayerData.ID)) continue;
                                        switch (drawingLayerData.ItemTypeBit)
                                        {
                                            // A selected panel is queued together with its inner
                                            // objects. Inner lines are kept only if their own
                                            // layer is shown, and inner text and dimensions are
                                            // dropped. Inner routes depend on the route visibility
                                            // of the layer being looped, not the route's own
                                            // layer. Inside this inner switch, continue moves on
                                            // to the next inner object.
                                            case AttributeType.Panel:
                                                currentTempObjects.Add(drawingLayerData);
                                                foreach (var inner_drawingLayerData in drawingLayerData.SharedInnerObjects.Objects)
                                                {
                                                    switch (inner_drawingLayerData.ItemTypeBit)
                                                    {
                                                        case AttributeType.Line:
                                                            if (!exist_layers.Contains(new LayerSet
                                                            {
                                                                LayerNo = inner_drawingLayerData.SharedLayer,
                                                                LayerType = inner_drawingLayerData.SharedLayerType
                                                            })) continue;
                                                            movingLines.Add(inner_drawingLayerData as Line);
                                                            break;
                                                        case AttributeType.Text:
                                                        case AttributeType.Dimension:
                                                            break;
                                                        case AttributeType.Route:
                                                            if (electricLayer is null || !electricLayer.IsVisibleRoute) continue;
                                                            movingRoutes.Add(inner_drawingLayerData as Route);
                                                            break;
                                                        default:
                                                            currentTempObjects.Add(inner_drawingLayerData);
                                                            break;
                                                    }
                                                }
                                                break;
                                            // Electric lines need copper visibility on this layer,
                                            // while lines on other layer types are always queued
                                            // as moving.
                                            case AttributeType.Line:
                                                if (drawingLayerData.SharedLayerType.Equals("Electric"))
                                                {
                                                    if (electricLayer is null || !electricLayer.IsVisibleCopper) continue;
                                                    movingLines.Add(drawingLayerData as Line);
                                                }
                                                else
                                                    movingLines.Add(drawingLayerData as Line);
                                                break;
                                            // Routes and rat pad or via stacks follow route
                                            // visibility, so hiding routes also hides these while
                                            // they are selected.
                                            case AttributeType.Route:
                                                if (electricLayer is null || !electricLayer.IsVisibleRoute) continue;
                                                movingRoutes.Add(drawingLayerData as Route);
                                                break;
                                            case AttributeType.RatPadStack:
                                            case AttributeType.RatViaStack:
                                                if (electricLayer is null || !electricLayer.IsVisibleRoute) continue;
                                                currentTempObjects.Add(drawingLayerData);
                                                break;
                                            // Selected filling shapes are collected across layers
                                            // and drawn once in the highlight colour in the second
                                            // pass.
                                            case AttributeType.FillingShape:
                                                all_filled.Add(drawingLayerData as FillingShape);
                                                break;
                                            default:
                                                if (drawingLayerData.SharedLayerType.Equals("Electric"))
                                                {
                                                    if (electricLayer is null || !electricLayer.IsVisibleCopper) continue;
                                                    currentTempObjects.Add(drawingLayerData);
                                                }
                                                else
                                                    currentTempObjects.Add(drawingLayerData);
                                                break;
                                        }
                                    }
                                    else if (!temp.Objects.AllObjectsContainsKey(drawingLayerData.ID) && !env.MoveRelatedIds.Contains(drawingLayerData.ID))
                                    {
                                        if (drawingLayerData.ParentData is object)
                                        {
                                            var parent = drawingLayerData.ParentData;
                                            // When ignoreObjects is on, children of ignored
                                            // parents are not drawn at all.
                                            if (ignoreObjects && GetEnvironment().IgnoreObjectIdsFromDrawing.Contains(parent.ID)) continue;
                                            var first_parent = drawingLayerData.GetMostParentData();
                                            // If the direct parent or the top-most parent is in
                                            // temp data or has a handle type, or the parent has
                                            // HandleTypes, the item moves with its parent. Each
                                            // case below ends in continue, so such an item never
                                            // reaches the static switch. Types not listed are
                                            // dropped.
                                            if (
                                                temp.Objects.AllObjectsContainsKey(parent.ID)
                                                || parent.HandleType != ItemHandleType.None
                                                || parent.HandleTypes is object
                                                || (parent != first_parent
                                                    && (temp.Objects.AllObjectsContainsKey(first_parent.ID)
                                                        || first_parent.HandleType != ItemHandleType.None)
                                               ))
                                            {
                                                switch (drawingLayerData.ItemTypeBit)
                                                {
                                                    case AttributeType.PadSheet:
                                                    case AttributeType.ViaSheet:
                                                    case AttributeType.InstructionSheet:
                                                    case AttributeType.AbstractTaperSheet:
                                                    case AttributeType.SilkSheet:
                                                    case AttributeType.ResistSheet:
                                                        // On non-electric layers, pad-type sheets always
                                                        // pass. On electric layers they follow pad stack or
                                                        // via stack visibility according to the parent's
                                                        // type, and any other parent type fails. Only layers
                                                        // 1 and 255 are accepted. For example, a pad sheet
                                                        // under a dragged PadStack on electric layer 1 with
                                                        // IsVisiblePadStack true becomes a moving pad, while
                                                        // the same sheet on layer 3 is dropped.
                                                        var padDrawTest = !isElectric;
                                                        if (!padDrawTest)
                                                        {
                                                            if (parent.ItemType == PCBItemType.PadStack)
                                                                padDrawTest = electricLayer.IsVisiblePadStack;
                                                            else if (parent.ItemType == PCBItemType.ViaStack)
                                                                padDrawTest = electricLayer.IsVisibleViaStack;
                                                        }
                                                        if (!padDrawTest || (layer.LayerNo != 1 && layer.LayerNo != 255))
                                                            continue;
                                                        movingPads.Add(drawingLayerData as AbstractPad);
                                                        continue;
                                                    case AttributeType.LetterSheet:
                                                    case AttributeType.DrillSheet:
                                                        // Letter and drill sheets are dropped when their
                                                        // direct parent is in temp.Objects, a narrower test
                                                        // than the AllObjectsContainsKey used elsewhere.
                                                        if (temp.Objects.ContainsKey(drawingLayerData.ParentData.ID)) continue;
                                                        currentTempObjects.Add(drawingLayerData);
                                                        continue;
                                                    case AttributeType.FlameSheet:
                                                    case AttributeType.RDOSheet:
                                                    case AttributeType.RDOBrushData:
                                                    case AttributeType.ArcData:
                                                    case AttributeType.CoordinateData:
                                                    case AttributeType.RDOTextData:
                                                    case AttributeType.MarkData:
                                                        currentTempObjects.Add(drawingLayerData);
                                                        continue;
                                                    // A moving fill is dropped when its parent is
                                                    // anywhere in temp data or copper is hidden.
                                                    // Otherwise it joins the fills drawn in the
                                                    // highlight colour.
                                                    case AttributeType.FillingShape:
                                                        if (temp.Objects.AllObjectsContainsKey(drawingLayerData.ParentData.ID)) continue;
                                                        if (electricLayer is null || !electricLayer.IsVisibleCopper) continue;
                                                        all_filled.Add(drawingLayerData as FillingShape);
                                                        continue;
                                                    default:
                                                        continue;
                                                }
                                            }
                                        }
                                        // Static items: either they have no parent, or nothing
                                        // above them is moving or handled.
                                        switch (drawingLayerData.ItemTypeBit)
                                        {
                                            case AttributeType.Line:
                                                lines.Add(drawingLayerData as Line);
                                                break;
                                            case AttributeType.PadSheet:
                                            case AttributeType.ViaSheet:
                                            case AttributeType.InstructionSheet:
                                            case AttributeType.AbstractTaperSheet:
                                            case AttributeType.SilkSheet:
                                            case AttributeType.ResistSheet:
                                                // Pad-type sheets need a parent, and only layers 1
                                                // and 255 are accepted. A PadStack parent routes the
                                                // sheet to the pad lists, and every other parent
                                                // type routes it to the via lists.
                                                if (drawingLayerData.ParentData is null) continue;
                                                if (layer.LayerNo != 1 && layer.LayerNo != 255) continue;
                                                if (isColorLayer && drawPadstackDictionary.ContainsKey(drawingLayerData.SharedDisplayNetName))
                                                {
                                                    if (drawingLayerData.ParentData.ItemType == PCBItemType.PadStack)
                                                    {
                                                        drawPadstackDictionary[drawingLayerData.SharedDisplayNetName].Add(drawingLayerData as AbstractPad);
                                                    }
                                                    else
                                                    {
                                                        drawViaDictionary[drawingLayerData.SharedDisplayNetName].Add(drawingLayerData as AbstractPad);
                                                    }
                                                }
                                                else
                                                {
                                                    if (drawingLayerData.ParentData.ItemType == PCBItemType.PadStack)
                                                        padDraws.Add(drawingLayerData as AbstractPad);
                                                    else
                                                        viaDraws.Add(drawingLayerData as AbstractPad);
                                                }
                                                break;
                                            // A drill sheet takes its net from its parent, not
                                            // from itself. Coloured ones are drawn with the
                                            // connection group under copper visibility, and
                                            // uncoloured ones are drawn in the last block with the
                                            // other objects.
                                            case AttributeType.DrillSheet:
                                                if (isColorElectricLayer && drawingLayerData.ParentData is object && drawConnectionLineDictionary.ContainsKey(drawingLayerData.ParentData.SharedDisplayNetName))
                                                {
                                                    drawConnectionLineDictionary[drawingLayerData.ParentData.SharedDisplayNetName].Add(drawingLayerData);
                                                }
                                                else
                                                {
                                                    drillLineDraws.Add(drawingLayerData);
                                                }
                                                break;
                                            case AttributeType.FillingShape:
                                                if (isColorElectricLayer && drawFillDictionary.ContainsKey(drawingLayerData.SharedDisplayNetName))
                                                {
                                                    drawFillDictionary[drawingLayerData.SharedDisplayNetName].Add(drawingLayerData as FillingShape);
                                                }
                                                else
                                                {
                                                    fillDraws.Add(drawingLayerData as FillingShape);
                                                }
                                                break;
                                            // Letter and text sheets are drawn as connection items
                                            // in the copper block, after the fills.
                                            case AttributeType.LetterSheet:
                                            case AttributeType.TextSheet:
                                                if (isColorElectricLayer && drawConnectionLineDictionary.ContainsKey(drawingLayerData.SharedDisplayNetName))
                                                {
                                                    drawConnectionLineDictionary[drawingLayerData.SharedDisplayNetName].Add(drawingLayerData);
                                                }
                                                else
                                                {
                                                    connectionDraws.Add(drawingLayerData);
                                                }
                                                break;
                                            // Thermals are drawn in the copper block after the
                                            // connection items.
                                            case AttributeType.ThermalSheet:
                                                if (isColorElectricLayer && drawThermalDictionary.ContainsKey(drawingLayerData.SharedDisplayNetName))
                                                {
                                                    drawThermalDictionary[drawingLayerData.SharedDisplayNetName].Add(drawingLayerData);
                                                }
                                                else
                                                {
                                                    thermalDraws.Add(drawingLayerData);
                                                }
                                                break;
                                            // Routes are drawn under route visibility, after the
                                            // rat and taper lines.
                                            case AttributeType.Route:
                                                if (isColorElectricLayer && drawRouteDictionary.ContainsKey(drawingLayerData.SharedDisplayNetName))
                                                {
                                                    drawRouteDictionary[drawingLayerData.SharedDisplayNetName].Add(drawingLayerData as Route);
                                                }
                                                else
                                                {
                                                    routeDraws.Add(drawingLayerData as Route);
                                                }
                                                break;
                                            // Rat stacks and rat lines share the line lists with
                                            // tapers and are drawn under route visibility before
                                            // the routes.
                                            case AttributeType.RatPadStack:
                                            case AttributeType.RatViaStack:
                                            case AttributeType.RatLine:
                                                if (isColorElectricLayer && drawLineDictionary.ContainsKey(drawingLayerData.SharedDisplayNetName))
                                                {
                                                    drawLineDictionary[drawingLayerData.SharedDisplayNetName].Add(drawingLayerData);
                                                }
                                                else
                                                {
                                                    lineDraws.Add(drawingLayerData);
                                                }
                                                break;
                                            default:
                                                otherDraws.Add(drawingLayerData);
                                                break;
                                        }
                                    }
                                }
                            }
                            // Electric layers listed in drawObjectLayers also take pads from the
                            // clipped pad array or the per-layer pad map. When the array is null,
                            // all_padstacks must be non-null here.
                            if (drawObjectLayers.Contains(layer.LayerNo) && layer.LayerType == "Electric")
                            {
                                IEnumerable<AbstractPad> layerPads = null;
                                if (clippedPads != null)
                                    layerPads = clippedPads;
                                else if (all_padstacks.ContainsKey(layer.LayerNo) && all_padstacks[layer.LayerNo].ContainsKey(layer.LayerType))
                                    layerPads = all_padstacks[layer.LayerNo][layer.LayerType];
                                if (layerPads is object)
                                    foreach (var padstack in layerPads)
                                    {
                                        var is_connect_layer = false;
                                        // A via pad counts as connected when it sits on this layer
                                        // and this layer is one end of the via's span. For
                                        // example, a via with Type1 1 and Type2 4 has its layer-4
                                        // pad accepted on layer 4 without the IsConnected test.
                                        // Any other pad needs IsConnected to pass.
                                        if (padstack.ParentData is ViaStack)
                                        {
                                            var layerLength = padstack.ParentData.GetLayerLength();
                                            if (padstack.SharedLayer == layer.LayerNo && (layer.LayerNo == layerLength.Type1 || layer.LayerNo == layerLength.Type2))
                                                is_connect_layer = true;
                                        }
                                        if (!is_connect_layer && !padstack.IsConnected(layer.LayerNo, GetEnvironment())) continue;
                                        // Pads in temp.Objects are dropped, and selected pads join
                                        // the highlighted pass.
                                        if (temp.Objects.ContainsKey(padstack.ID)) continue;
                                        if (temp.SelectedIDs.Contains(padstack.ID))
                                        {
                                            currentTempObjects.Add(padstack);
                                        }
                                        else
                                        {
                                            var parent = padstack.ParentData;
                                            var first_parent = padstack.GetMostParentData();
                                            // A pad whose parent has a handle type is moved unless
                                            // the parent is in temp data. A pad with Layer -1 is
                                            // cloned, and the clone gets the parent and this layer
                                            // number. That gives each layer its own entry when
                                            // moving pads are grouped by layer later.
                                            if (parent.HandleType != ItemHandleType.None)
                                            {
                                                if (!temp.Objects.AllObjectsContainsKey(parent.ID))
                                                {
                                                    if (padstack.Layer == -1)
                                                    {
                                                        var clone = padstack.Clone(false);
                                                        clone.ParentData = parent;
                                                        clone.SharedLayer = layer.LayerNo;
                                                        movingPads.Add(clone as AbstractPad);
                                                    }
                                                    else
                                                    {
                                                        movingPads.Add(padstack);
                                                    }
                                                }
                                            }
                                            else if (parent != first_parent && first_parent.HandleType != ItemHandleType.None)
                                            {
                                                if (!temp.Objects.AllObjectsContainsKey(first_parent.ID))
                                                {
                                                    if (padstack.Layer == -1)
                                                    {
                                                        var clone = padstack.Clone(false);
                                                        clone.ParentData = parent;
                                                        clone.SharedLayer = layer.LayerNo;
                                                        movingPads.Add(clone as AbstractPad);
                                                    }
                                                    else
                                                    {
                                                        movingPads.Add(padstack);
                                                    }
                                                }
                                            }
                                            else if (isColorLayer && drawPadstackDictionary.ContainsKey(padstack.SharedDisplayNetName))
                                            {
                                                if (padstack.ParentData.ItemType == PCBItemType.PadStack)
                                                {
                                                    drawPadstackDictionary[padstack.SharedDisplayNetName].Add(padstack);
                                                }
                                                else
                                                {
                                                    drawViaDictionary[padstack.SharedDisplayNetName].Add(padstack);
                                                }
                                            }
                                            else
                                            {
                                                if (padstack.ParentData.ItemType == PCBItemType.PadStack)
                                                    padDraws.Add(padstack);
                                                else
                                                    viaDraws.Add(padstack);
                                            }
                                        }
                                    }
                            }
                            // Tapers come from the pcbObjects field, not from the objects
                            // parameter. They are grouped by layer and then by net, and each net
                            // list is clipped while it is enumerated.
                            var taper_objs = pcbObjects.TaperObjects.Objects;
                            if (isElectric && taper_objs.ContainsKey(layer.LayerNo))
                            {
                                foreach (var nets in taper_objs[layer.LayerNo])
                                {
                                    var net_name = nets.Key;
                                    var list_ = nets.Value;
                                    var ab_ = list_ as PcbABList;
                                    if (ab_ is object)
                                    {
                                        ab_.BeginClip(clipping.X, clipping.Y, clipping.Right, clipping.Bottom);
                                    }
                                    foreach (var taper in list_)
                                    {
                                        // A net's tapers are skipped while temp data holds any
                                        // objects of that net. For example, with two temp objects
                                        // on net "N1", the count is 2 and no N1 taper is queued. A
                                        // missing key or a count of 0 lets them through.
                                        if ((!temp.Objects.NetObjects.ContainsKey(net_name)) || (temp.Objects.NetObjects[net_name].Count <= 0))
                                        {
                                            if (isColorElectricLayer && drawLineDictionary.ContainsKey(taper.SharedDisplayNetName))
                                            {
                                                drawLineDictionary[taper.SharedDisplayNetName].Add(taper);
                                            }
                                            else
                                            {
                                                lineDraws.Add(taper);
                                            }
                                        }
                                    }
                                    if (ab_ is object)
                                    {
                                        ab_.EndClip();
                                    }
                                }
                            }
                            // Pads are drawn only when the layer has a setting and, on electric
                            // layers, pad stacks are visible. The plain pads are drawn first in
                            // the layer colour, then each non-empty net bucket. A net whose
                            // GetColor has no value keeps the layer colour, and after each
                            // coloured net baseColor goes back to the layer colour.
                            if (test is object)
                            {
                                if (!isElectric || electricLayer.IsVisiblePadStack)
                                {
                                    baseColor = test.Color;
                                    filledType = test.SharedFilledType;
                                    DrawPads(padDraws, state);
                                    var coloredPadStackPads = drawPadstackDictionary;
                                    if (coloredPadStackPads.Keys.Count > 0)
                                    {
                                        foreach (var item in coloredPadStackPads)
                                        {
                                            var netName = item.Key;
                                            var list_ = item.Value;
                                            if (list_.Count == 0) continue;
                                            var tempColor = env.NetColorSettings.GetColor(netName);
                                            if (tempColor.HasValue)
                                            {
                                                baseColor = tempColor.Value;
                                            }
                                            DrawPads(list_, state);
                                            if (tempColor.HasValue)
                                            {
                                                baseColor = test.Color;
                                            }
                                        }
                                    }
                                }
                            }
                            // Vias get a nested blender with the same scale, so they are blended
                            // as their own group. copperSurface and drawSurface are not reassigned
                            // for it. The colouring is the same as for the pads.
                            if (test is object)
                            {
                                if (!isElectric || electricLayer.IsVisibleViaStack)
                                {
                                    using (new OpacityBlender(Surface, auxSurfaceD, auxSurfaceE, rectangle, scaleX, scaleY))
                                    {
                                        baseColor = test.Color;
                                        filledType = test.SharedFilledType;
                                        DrawPads(viaDraws, state);
                                        var coloredViaPads = drawViaDictionary;
                                        if (coloredViaPads.Keys.Count > 0)
                                        {
                                            foreach (var item in coloredViaPads)
                                            {
                                                var netName = item.Key;
                                                var list_ = item.Value;
                                                if (list_.Count == 0) continue;
                                                var tempColor = env.NetColorSettings.GetColor(netName);
                                                if (tempColor.HasValue)
                                                {
                                                    baseColor = tempColor.Value;
                                                }
                                                DrawPads(list_, state);
                                                if (tempColor.HasValue)
                                                {
                                                    baseColor = test.Color;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Only electric layers with copper visible reach this block, and the
                            // order of drawing is kept here. Fills come first. Connection and
                            // thermal items follow in the layer colour, and the net-coloured
                            // connection and thermal items come last, so later ones are drawn over
                            // the fills.
                            if (!(electricLayer is null) && electricLayer.IsVisibleCopper)
                            {
                                filledType = test.SharedFilledType;
                                baseColor = test.Color;
                                DrawFillingShape(fillDraws, state, false);
                                if (isColorElectricLayer)
                                {
                                    foreach (var item in drawFillDictionary)
                                    {
                                        var netName = item.Key;
                                        var list_ = item.Value;
                                        if (!list_.Any()) continue;
                                        var tempColor = env.NetColorSettings.GetColor(netName);
                                        if (tempColor.HasValue)
                                        {
                                            baseColor = tempColor.Value;
                                        }
                                        DrawFillingShape(list_, state, false);
                                        if (tempColor.HasValue)
                                        {
                                            baseColor = test.Color;
                                        }
                                    }
                                }
                                foreach (var data in connectionDraws)
                                {
                                    data.Draw(this, layer.LayerNo, state);
                                }
                                foreach (var data in thermalDraws)
                                {
                                    data.Draw(this, layer.LayerNo, state);
                                }
                                if (isColorElectricLayer)
                                {
                                    foreach (var item in drawConnectionLineDictionary)
                                    {
                                        var netName = item.Key;
                                        var list_ = item.Value;
                                        if (!list_.Any()) continue;
                                        var tempColor = env.NetColorSettings.GetColor(netName);
                                        if (tempColor.HasValue)
                                        {
                                            baseColor = tempColor.Value;
                                        }
                                        foreach (var data in list_)
                                        {
                                            data.Draw(this, layer.LayerNo, state);
                                        }
                                        if (tempColor.HasValue)
                                        {
                                            baseColor = test.Color;
                                        }
                                    }
                                    foreach (var item in drawThermalDictionary)
                                    {
                                        var netName = item.Key;
                                        var list_ = item.Value;
                                        if (!list_.Any()) continue;
                                        var tempColor = env.NetColorSettings.GetColor(netName);
                                        if (tempColor.HasValue)
                                        {
                                            baseColor = tempColor.Value;
                                        }
                                        foreach (var data in list_)
                                        {
                                            data.Draw(this, layer.LayerNo, state);
                                        }
                                        if (tempColor.HasValue)
                                        {
                                            baseColor = test.Color;
                                        }
                                    }
                                }
                            }
                            // Rat and taper lines are drawn before routes. drawLineDictionary and
                            // drawRouteDictionary are looped without the colour flag because they
                            // are empty when net colouring is off. baseColor is reset before the
                            // plain routes because the coloured-line loop may leave it on the
                            // layer colour or unchanged.
                            if (!(electricLayer is null) && electricLayer.IsVisibleRoute)
                            {
                                baseColor = test.Color;
                                foreach (var data in lineDraws)
                                {
                                    data.Draw(this, layer.LayerNo, state);
                                }
                                foreach (var item in drawLineDictionary)
                                {
                                    var netName = item.Key;
                                    var list_ = item.Value;
                                    if (!list_.Any()) continue;
                                    var tempColor = env.NetColorSettings.GetColor(netName);
                                    if (tempColor.HasValue)
                                    {
                                        baseColor = tempColor.Value;
                                    }
                                    foreach (var data in list_)
                                    {
                                        data.Draw(this, layer.LayerNo, state);
                                    }
                                    if (tempColor.HasValue)
                                    {
                                        baseColor = test.Color;
                                    }
                                }
                                baseColor = test.Color;
                                DrawRoutes(routeDraws, state);
                                foreach (var item in drawRouteDictionary)
                                {
                                    var netName = item.Key;
                                    var list_ = item.Value;
                                    if (!list_.Any()) continue;
                                    var tempColor = env.NetColorSettings.GetColor(netName);
                                    if (tempColor.HasValue)
                                    {
                                        baseColor = tempColor.Value;
                                    }
                                    DrawRoutes(list_, state);
                                    if (tempColor.HasValue)
                                    {
                                        baseColor = test.Color;
                                    }
                                }
                            }
                            // The remaining objects use the layer colour. filledType is not reset
                            // here, so it keeps the value from the pad, via or copper blocks.
                            if (test is object)
                            {
                                baseColor = test.Color;
                            }
                            // Non-electric layers always draw their other objects, lines and
                            // uncoloured drill sheets. Electric layers draw them only when copper
                            // is visible.
                            if (!isElectric || electricLayer.IsVisibleCopper)
                            {
                                foreach (var data in otherDraws)
                                {
                                    data.Draw(this, layer.LayerNo, state);
                                }
                                if (lines.Any()) DrawLines(lines, state);
                                if (drillLineDraws.Any())
                                {
                                    // A layer without a layer setting keeps the current fill and colour.
                                    if (test is object)
                                    {
                                        filledType = test.SharedFilledType;
                                        baseColor = test.Color;
                                    }
                                    foreach (var data in drillLineDraws)
                                    {
                                        data.Draw(this, layer.LayerNo, state);
                                    }
                                }
                            }
                            break;
                    }
                    // If a fill during this layer set isParallelFilling, the overlay is copied
                    // onto the layer's copper surface. blRefresh is true on the current layer
                    // number, whatever the type, or whenever the opacity scale is not 1. The
                    // diffusion modes copy only the clip rectangle.
                    if (isParallelFilling)
                    {
                        var blRefresh = env.CurrentLayer.Equals(layer.LayerNo) || scaleY != 1 || scaleX != 1;
                        switch (clippingMode)
                        {
                            case ClippingModes.DiffusionForward:
                            case ClippingModes.DiffusionBackward:
                                var rect = rectangle;
                                this.Layer2Surface(overlaySurface2, copperSurface, blRefresh, rect.X, rect.Y, rect.Width, rect.Height);
                                break;
                            default:
                                this.Layer2Surface(overlaySurface2, copperSurface, blRefresh);
                                break;
                        }
                    }

                    // TestDraw runs on the layer list after its clip has ended, under the same
                    // keepBrushOrigin condition as BeginClip.
                    if (objectsOriginalValue_pcb is object && !keepBrushOrigin)
                    {
                        objectsOriginalValue_pcb.EndClip();
                        objectsOriginalValue_pcb.TestDraw(this, layer.LayerNo, state);
                    }
                }
            }
            // With the layer loop done, drawing goes straight to Surface. Rats, measures and error
            // marks are always drawn filled, whatever the highlight or outline mode.
            copperSurface = Surface;
            drawSurface = Surface;
            DrawRats(clipping, DrawState.ItemFilledType);
            DrawMeasures(clipping, DrawState.ItemFilledType);
            DrawErrorMarks(clipping, DrawState.ItemFilledType);

            if (pad_ab is object) pad_ab.EndClip();
            // A previous-draw ID of 0 or less skips this block. A stored object is outlined on the
            // current layer if it meets the clip area. Its inner objects on shown layers are
            // queued for the highlighted pass, and here pad sheets are not limited to layers 1 and
            // 255.
            if (env.PreviousObjectDraw >= 1 && objects.Objects.AllObjectsContainsKey(env.PreviousObjectDraw))
            {
                var prevObject = objects.Objects[env.PreviousObjectDraw];
                if (clipping.IntersectsWith(prevObject.GetArea(AbstractData.AreaStates.Drawing)))
                {
                    prevObject.Draw(this, this.dataCore.Environment.CurrentLayer, DrawState.OutlineColor);
                }
                foreach (var layer in existLayers)
                {
                    // An object without inner objects only gets the outline drawn above.
                    if (prevObject.SharedInnerObjects is null) continue;
                    var datas = prevObject.SharedInnerObjects.LayerObjects.At(layer.LayerNo).At(layer.LayerType);
                    if (datas is null) continue;
                    var ourLayer = GetEnvironment().LayerSetting.GetLayer(layer.LayerNo, layer.LayerType);
                    var electric = ourLayer is object && ourLayer.SharedName == "Electric";
                    var electricLayer = electric ? ourLayer as ElectricLayer : null;
                    foreach (var drawingLayerData in datas)
                    {
                        switch (drawingLayerData.ItemTypeBit)
                        {
                            case AttributeType.Line:
                                movingLines.Add(drawingLayerData as Line);
                                break;
                            case AttributeType.PadSheet:
                            case AttributeType.ViaSheet:
                            case AttributeType.InstructionSheet:
                            case AttributeType.AbstractTaperSheet:
                            case AttributeType.SilkSheet:
                            case AttributeType.ResistSheet:
                                // Pad visibility follows the same parent-type rule as in the layer
                                // loop. The parent is dereferenced without a check.
                                var parent = drawingLayerData.ParentData;
                                var padDrawTest = !electric;
                                if (!padDrawTest)
                                {
                                    if (parent.ItemType == PCBItemType.PadStack)
                                        padDrawTest = electricLayer.IsVisiblePadStack;
                                    else if (parent.ItemType == PCBItemType.ViaStack)
                                        padDrawTest = electricLayer.IsVisibleViaStack;
                                }
                                if (!padDrawTest) break;
                                movingPads.Add(drawingLayerData as AbstractPad);
                                break;
                            case AttributeType.Text:
                            case AttributeType.Dimension:
                                break;
                            default:
                                currentTempObjects.Add(drawingLayerData);
                                break;
                        }
                    }
                }
            }
            // These two calls run after the rats and the previous object, and before the
            // highlighted pass.
            SetDataToSpecifiedLayerForTempForward(true);
            DrawAllItems();
            // The highlighted pass uses the opacity scale of the current layer, whichever layer
            // the items are on.
            var (scaleX_f, scaleY_f) = GetOpacityScale(true);
            using (OpacityBlender gs = new OpacityBlender(Surface, auxSurfaceD, auxSurfaceE, rectangle, scaleX_f, scaleY_f))
            {
                copperSurface = gs.GetPolygonSurface();
                drawSurface = gs.GetNonPolygonSurface();
                // drawnPadStacks is emptied here and drawn at the end of this block. The PadStack
                // case in the layer loop reads it earlier in the same call, so only items added
                // while this block runs are drawn by the last call.
                drawnPadStacks.Clear();
                // The flag is cleared before the fills so the check after them sees true only if
                // the fill drawing sets it again. That copy always refreshes.
                if (isParallelFilling)
                {
                    switch (clippingMode)
                    {
                        case ClippingModes.DiffusionForward:
                        case ClippingModes.DiffusionBackward:
                            overlaySurface2.Clear(0u, rectangle);
                            break;
                        default:
                            overlaySurface2.Clear(0u);
                            break;
                    }
                    isParallelFilling = false;
                }
                // All selected or moving fills are drawn once in the highlight colour, not in
                // their layer colours.
                baseColor = highlightColor;
                DrawFillingShape(all_filled, all_objects_state, false);
                if (isParallelFilling)
                {
                    var blRefresh = true;
                    switch (clippingMode)
                    {
                        case ClippingModes.DiffusionForward:
                        case ClippingModes.DiffusionBackward:
                            var rect = rectangle;
                            this.Layer2Surface(overlaySurface2, copperSurface, blRefresh, rect.X, rect.Y, rect.Width, rect.Height);
                            break;
                        default:
                            this.Layer2Surface(overlaySurface2, copperSurface, blRefresh);
                            break;
                    }
                }

                // Temp objects are drawn only when their own layer is shown. A layer with a filled
                // type supplies the colour and fill, and otherwise the previous baseColor and
                // filledType stay. Footprints are collected whether or not their layer is shown,
                // so their lock marks are drawn regardless.
                List<FootPrint> footPrints = new List<FootPrint>();
                foreach (var data in currentTempObjects)
                {
                    if (exist_layers.Contains(new LayerSet
                    {
                        LayerNo = data.SharedLayer,
                        LayerType = data.SharedLayerType
                    }))
                    {
                        var ourLayer = GetEnvironment().LayerSetting.GetLayer(data.SharedLayer, data.SharedLayerType);
                        if (ourLayer is object && ourLayer.SharedFilledType is object)
                        {
                            filledType = ourLayer.SharedFilledType;
                            baseColor = ourLayer.Color;
                        }
                        data.Draw(this, data.SharedLayer, all_objects_state);
                    }
                    if (data is FootPrint)
                    {
                        footPrints.Add(data as FootPrint);
                    }
                }

                // All moving lines go to one call, after the temp objects.
                DrawLines(movingLines, all_objects_state);

                // Moving routes are grouped by layer number, and moving pads by layer number and
                // type. Each group gets its own blender, so overlapping items blend within their
                // layer only.
                foreach (var routes in movingRoutes.GroupBy(route => route.SharedLayer))
                {
                    using (new OpacityBlender(Surface, auxSurfaceD, auxSurfaceE, rectangle, scaleX_f, scaleY_f))
                    {
                        DrawRoutes(routes, all_objects_state);
                    }
                }
                foreach (var layer in movingPads.GroupBy(pad => (pad.SharedLayer, pad.SharedLayerType)))
                {
                    using (new OpacityBlender(Surface, auxSurfaceD, auxSurfaceE, rectangle, scaleX_f, scaleY_f))
                    {
                        DrawPads(layer, all_objects_state);
                    }
                }
                // Deferred drills, then the lock marks, then the pad stacks gathered during this
                // block are drawn last, on top of the other moving items.
                DrawDrills(drillDraws, all_objects_state);
                DrawLockMarks(footPrints);
                DrawPadStacks(drawnPadStacks, all_objects_state);
            }
            // The blender is disposed, so drawing goes back to Surface for vertices, the selection
            // cursor and the items reset.
            copperSurface = Surface;
            drawSurface = Surface;
            DrawVertices(env.SelectedVertices, all_objects_state);
            DrawNavigationVertices(env.NavigationVertices, all_objects_state);
            SelectedPositionCursorDraw();
            ResetItems();
            // Each selected rat is drawn unless its net's visibility compares equal to false.
            if (temp.SelectedObjects.RatIDs.Any())
            {
                foreach (var ratId in temp.SelectedObjects.RatIDs)
                {
                    var rat = temp.SelectedObjects[ratId] as Rat;
                    var visible = this.dataCore.Environment.NetColorSettings.GetVisible(rat.SharedNetName);
                    if (visible != false)
                    {
                        DrawRat(rat, all_objects_state, false);
                    }
                }
            }
            // Selected error marks are redrawn in the selected state on top of everything else.
            if (temp.SelectedObjects.ErrorMarkIDs.Any())
            {
                foreach (var errorMarkId in temp.SelectedObjects.ErrorMarkIDs)
                {
                    DrawErrorMark(temp.SelectedObjects[errorMarkId] as ErrorMark, all_objects_state);
                }
            }
        }
    }
}
