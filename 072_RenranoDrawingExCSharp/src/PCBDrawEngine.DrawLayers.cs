/*
 * Renders every visible layer of the board view for one redraw, then draws the selected, moving
 * and highlighted objects on top of them. DrawLayers first picks the draw states for normal and
 * selected items. It then gathers pads either from the clipped pad list or, when there is none,
 * from a per-layer pad map. Next it walks each layer set from BuildLayerSets, sorting that layer's
 * objects into plain lists, per-net lists for net colours, and shared selected lists that persist
 * across layers. Each layer draws through its own OpacityBlender, which redirects primarySurface
 * and drawSurface, and the shared baseColor and fillType fields are set before each batch. After
 * the layers, rats, measures and error marks go straight onto Surface, the previously drawn object
 * is re-collected, and a final blended pass draws every queued selected list with selectedState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        #region Methods
        /// <summary>
        /// Draws all layer sets inside clipArea, then the selection. connectedLayers decides on
        /// which layer numbers the electric pass adds pads from the pad collection. tempData
        /// supplies the selected IDs and the objects currently being edited, which are kept out of
        /// the normal pass.
        /// </summary>
        private void DrawLayers(IPCBDataCore pcbDataCore, PCBEnvironment environment, PCBObjects objects, PCBTempDataManager tempData, RectangleL clipArea, List<int> connectedLayers)
        {
            // When highlighting, normal items are drawn in half colour and selected items
            // with Selected. The all-objects-outline setting is checked second, so it overrides
            // both.
            DrawState normalState = DrawState.None;
            DrawState selectedState = DrawState.HighlightLayer;
            if (IsHighlightDrawing)
            {
                normalState = DrawState.NormalColorHalf;
                selectedState = DrawState.None | DrawState.Selected;
            }

            if (drawingSetting.IsAllObjectsOutline)
            {
                normalState = DrawState.AllObjectsOutline;
                selectedState = DrawState.AllObjectsOutline | DrawState.HighlightLayer | DrawState.Selected;
            }

            // These lists are filled while walking the layers and drawn only after all layers, in
            // one pass with selectedState. movingDrills holds drills whose parent is being edited
            // or handled; the other lists hold selected or handled pads, routes, lines, fillings
            // and anything else.
            List<AbstractData> movingDrills = [];
            List<AbstractPad> selectedPads = [];
            List<Route> selectedRoutes = [];
            List<Line> selectedLines = [];
            List<FillingShape> selectedFillings = [];
            List<AbstractData> selectedItems = [];
            // BuildLayerSets(false) decides which layer sets are drawn and in what order. The same
            // sets feed visibleLayerSets, which is later used to drop selected items whose own
            // layer set is not among them.
            IList<LayerSet> layerSets = BuildLayerSets(false);
            // clipRect is the clipping rectangle converted for drawing; every OpacityBlender and
            // the zoom-mode Surface2 clear and composite calls use it. clipArea drives BeginClip
            // on the lists and the intersection test for the previous object.
            var clipRect = DrawingDefinitions.ToDrawing(GetClippingRect());
            var visibleLayerSets = new HashSet<LayerSet>(layerSets);
            var allObjects = objects.Objects;
            // Objects are indexed by layer number and then by layer type string. They are read
            // with At, and the result is checked for null before use.
            Dictionary<int, Dictionary<string, IList<AbstractData>>> layerObjects = allObjects.LayerObjects;
            // Exactly one pad source gets set. clippedPads is filled when the pad collection is a
            // PcbPadABList, and electricPadMap is built otherwise; the connected-layers step
            // relies on this choice.
            Dictionary<int, Dictionary<string, List<AbstractPad>>> electricPadMap = null!;

            var padList = allObjects.Pads as PcbPadABList;
            AbstractPad[] clippedPads = null!;
            if (padList != null)
            {
                // BeginClip limits the enumeration to clipArea's bounds, and EndClip follows once
                // the array is built.
                padList.BeginClip(clipArea.X, clipArea.Y, clipArea.Right, clipArea.Bottom);
                // A set is used so that a pad reached both directly and through its parent's inner
                // pads is kept only once.
                var padSet = new HashSet<AbstractPad>();
                foreach (AbstractPad pad in padList)
                {
                    var padLayer = pad.SharedLayer;
                    // Pads whose SharedLayer is 1 or 255 are skipped here. Such pads reach the
                    // draw lists through the per-layer objects instead, where they are only
                    // collected on layer sets 1 and 255.
                    if (padLayer.Equals(1) || padLayer.Equals(255))
                        continue;
                    // A pad with a parent pulls in all of that parent's inner pads. As a result, a
                    // pad stack contributes its pads on every layer, not just the pad the clipped
                    // enumeration returned.
                    if (pad.ParentData != null)
                        padSet.AddRange(pad.ParentData.SharedInnerObjects.Pads);
                    else
                        padSet.Add(pad);
                }

                // Copied to an array before EndClip, so the per-layer loops later iterate a fixed
                // snapshot.
                clippedPads = [.. padSet];
                padList.EndClip();
            }
            else
                electricPadMap = BuildElectricPadMapFromData(allObjects);

            // Each layer set is drawn in full through its own blender before the next one starts,
            // in the order BuildLayerSets returns.
            foreach (LayerSet layerSet in layerSets)
            {
                // Leftover highlight content in Surface2 is cleared before a layer is drawn. In
                // AreaZoom and FormZoom only clipRect is cleared; in other modes the whole surface
                // is. The flag is then reset, so the check after drawing reacts only to this
                // layer.
                if (highlightApplied)
                {
                    var mode = clippingMode;
                    if (mode == ClippingModes.AreaZoom || mode == ClippingModes.FormZoom)
                    {
                        var area = clipRect;
                        Surface2.Clear(0U, area);
                    }
                    else
                        Surface2.Clear(0U);
                    highlightApplied = false;
                }

                // layerInfo is null for a layer set with no layer setting. The opacity, pad, via
                // and text colour steps below check for this.
                var layerInfo = GetEnvironment().LayerSetting.GetLayer(layerSet.LayerNo, layerSet.LayerType);
                if (!skipBrushOrigin && layerSet.LayerType == "Electric")
                {
                    pcbRenderer.BeginGroup();
                }

                // Both opacities stay 1.0 when there is no layer setting. Otherwise
                // GetDrawOpacities picks the pair depending on whether this set is the
                // environment's current layer, matching both number and type.
                double primaryOpacity = 1.0, secondaryOpacity = 1.0;
                if (layerInfo != null)
                {
                    var isCurrentLayer = layerSet.LayerNo == GetEnvironment().CurrentLayer && layerSet.LayerType == GetEnvironment().CurrentLayerType;
                    (primaryOpacity, secondaryOpacity) = GetDrawOpacities(isCurrentLayer);
                }

                // The blender lives until the end of this iteration. While it does, primarySurface
                // and drawSurface point at the surfaces from GetPolygonSurface and
                // GetNonPolygonSurface, so every Draw call for this layer goes to them.
                using var layerBlender = new OpacityBlender(Surface, layerSurface, auxSurfaceE, clipRect, primaryOpacity, secondaryOpacity);
                primarySurface = layerBlender.GetPolygonSurface();
                drawSurface = layerBlender.GetNonPolygonSurface();
                // These are the objects for this exact layer number and type string; the value is
                // null when none exist, and each case checks for that.
                var layerItems = layerObjects.At(layerSet.LayerNo).At(layerSet.LayerType);
                var clipList = layerItems as PcbABList;
                // The layer list is clipped before enumeration. EndClip and TestDraw follow after
                // drawing, under the same skipBrushOrigin condition.
                if (clipList != null && !skipBrushOrigin)
                    clipList.BeginClip(clipArea.X, clipArea.Y, clipArea.Right, clipArea.Bottom);
                switch (layerSet.LayerType)
                {
                    // Pad stacks are taken from drawnPadStacks, not from layerItems; layerItems
                    // only gates whether this case runs. Stacks that are selected, being edited,
                    // under a selected parent, or move-related are left out of the normal draw.
                    case "PadStack":
                        if (layerItems == null)
                            break;
                        var padStacks = new List<PadStack>();
                        foreach (PadStack padStack in drawnPadStacks)
                        {
                            if (tempData.SelectedIDs.Contains(padStack.ID) || tempData.Objects.ContainsKey(padStack.ID))
                                continue;
                            if (padStack.ParentData != null && tempData.SelectedIDs.Contains(padStack.ParentData.ID))
                                continue;
                            if (environment.MoveRelatedIds.Contains(padStack.ID))
                                continue;
                            padStacks.Add(padStack);
                        }

                        // When drawing the NC drill chart, the filtered list is built but no pad
                        // stacks are drawn.
                        if (isDrawingNcDrillChart)
                            break;
                        DrawPadStacks(padStacks, normalState);
                        break;

                    // Every panel not in tempData.Objects is drawn in normal state. A selected
                    // panel is drawn here as well and is also queued in selectedItems, so it is
                    // drawn again in the selected pass.
                    case "Panel":
                        if (layerItems == null)
                            break;
                        foreach (AbstractData panelItem in layerItems)
                        {
                            if (tempData.Objects.ContainsKey(panelItem.ID))
                                continue;
                            if (tempData.SelectedIDs.Contains(panelItem.ID))
                                selectedItems.Add(panelItem);
                            DrawPanel(panelItem as Panel, normalState);
                        }

                        break;

                    // Only AbstractDrill items are kept. A drill counts as moving when its parent
                    // is in tempData's objects or has a handle type, or when a different top-level
                    // parent does. A moving drill goes to movingDrills for the selected pass,
                    // unless the drill itself is a temp object, in which case it is dropped.
                    case "Drill":
                        if (layerItems == null)
                            break;
                        var drills = new List<AbstractData>();
                        foreach (AbstractData drillItem in layerItems)
                        {
                            if (drillItem is AbstractDrill)
                            {
                                var drillParent = drillItem.ParentData;
                                var drillTopParent = drillItem.GetMostParentData();
                                if (tempData.Objects.AllObjectsContainsKey(drillParent.ID) || drillParent.HandleType != ItemHandleType.None || (drillParent != drillTopParent && (tempData.Objects.AllObjectsContainsKey(drillTopParent.ID) || drillTopParent.HandleType != ItemHandleType.None)))
                                {
                                    if (tempData.Objects.AllObjectsContainsKey(drillItem.ID))
                                        continue;
                                    movingDrills.Add(drillItem);
                                }
                                else
                                    drills.Add(drillItem);
                            }
                        }

                        // The non-moving drills draw in the drill layer's colour, held in the
                        // shared baseColor field.
                        baseColor = GetEnvironment().LayerSetting.DrillLayer.Color;
                        DrawDrills(drills, normalState);
                        break;

                    default:
                        {
                            // This case covers every other layer type. isElectric depends on the
                            // layer setting's SharedName, not on layerSet.LayerType. electricLayer
                            // is the same setting cast to ElectricLayer and stays null on
                            // non-electric layers, so every visibility test on it also fails
                            // there.
                            var isElectricLayer = layerInfo != null && layerInfo.SharedName == "Electric";
                            var isElectric = isElectricLayer;
                            var electricLayer = isElectric ? layerInfo as ElectricLayer : null;
                            // Per-net buckets exist only for nets that have a colour. An item is
                            // routed to a per-net list only when its display net name is already a
                            // key; everything else goes to the plain lists further down.
                            var netPadStackPads = new Dictionary<string, List<AbstractPad>>();
                            var netViaPads = new Dictionary<string, List<AbstractPad>>();
                            var netRoutes = new Dictionary<string, List<Route>>();
                            var netShapes = new Dictionary<string, List<AbstractData>>();
                            var netMarks = new Dictionary<string, List<AbstractData>>();
                            var netFillings = new Dictionary<string, List<FillingShape>>();
                            var netRats = new Dictionary<string, List<AbstractData>>();
                            var hasNetPadColors = false;
                            var hasNetColors = false;
                            // Net buckets are created only on electric layers, and only when net
                            // colour settings exist and net colours are visible. Settings without
                            // HasColor get no bucket. Example: with settings for nets A (coloured)
                            // and B (not coloured), only A gets keys, so a route on B goes to
                            // routes and draws in the layer colour.
                            if (isElectric && environment != null && environment.NetColorSettings.Settings.Any() && drawingSetting.VisibleNetColorPCB)
                            {
                                foreach (NetColorSetting colorSetting in environment.NetColorSettings.Settings)
                                {
                                    if (!colorSetting.HasColor)
                                        continue;
                                    netPadStackPads[colorSetting.NetName] = [];
                                    netViaPads[colorSetting.NetName] = [];
                                }

                                // The two flags are set together and both stay false when the
                                // condition fails, which makes every per-net check below fall
                                // through to the plain lists.
                                hasNetPadColors = true;
                                foreach (NetColorSetting colorSetting in environment.NetColorSettings.Settings)
                                {
                                    if (!colorSetting.HasColor)
                                        continue;
                                    netRoutes[colorSetting.NetName] = [];
                                    netShapes[colorSetting.NetName] = [];
                                    netMarks[colorSetting.NetName] = [];
                                    netFillings[colorSetting.NetName] = [];
                                    netRats[colorSetting.NetName] = [];
                                }

                                hasNetColors = true;
                            }

                            // These lists hold the unselected items on this layer, sorted by kind.
                            // Later they are drawn in this order: pad stack pads, via pads,
                            // fillings, marks and rats, shapes, routes, then others, lines and
                            // texts.
                            var padStackPads = new List<AbstractPad>();
                            var viaPads = new List<AbstractPad>();
                            var routes = new List<Route>();
                            var shapes = new List<AbstractData>();
                            var marks = new List<AbstractData>();
                            var fillings = new List<FillingShape>();
                            var texts = new List<AbstractData>();
                            var rats = new List<AbstractData>();
                            var others = new List<AbstractData>();
                            var lines = new List<Line>();
                            if (layerItems != null)
                            {
                                foreach (AbstractData item in layerItems)
                                {
                                    // A selected item is never drawn in normal state here. If it
                                    // is also in tempData.Objects it is dropped; otherwise it is
                                    // routed by kind to a selected list and the loop moves on.
                                    if (tempData.SelectedIDs.Contains(item.ID))
                                    {
                                        if (tempData.Objects.ContainsKey(item.ID))
                                            continue;
                                        switch (item.ItemTypeBit)
                                        {
                                            // A selected panel is queued together with its inner
                                            // objects. Inner lines are kept only if their own
                                            // layer set is visible, and inner routes only if this
                                            // layer shows routes. Inner pad and via stacks are
                                            // dropped, and every other inner item is queued
                                            // without further checks.
                                            case PCBItemType.BitType.Panel:
                                                {
                                                    selectedItems.Add(item);
                                                    foreach (AbstractData innerItem in item.SharedInnerObjects.Objects)
                                                    {
                                                        switch (innerItem.ItemTypeBit)
                                                        {
                                                            case PCBItemType.BitType.Line:
                                                                {
                                                                    // The visibility test builds a LayerSet from the
                                                                    // inner line's own layer number and type, so a panel
                                                                    // line on a hidden layer is left out even when the
                                                                    // panel is on a visible one.
                                                                    if (!visibleLayerSets.Contains(new LayerSet {LayerNo = innerItem.SharedLayer, LayerType = innerItem.SharedLayerType}))
                                                                        continue;
                                                                    selectedLines.Add(innerItem as Line);
                                                                    continue;
                                                                }

                                                            case PCBItemType.BitType.PadStack:
                                                            case PCBItemType.BitType.ViaStack:
                                                                continue;

                                                            case PCBItemType.BitType.Route:
                                                                {
                                                                    if (electricLayer == null || !electricLayer.IsVisibleRoute)
                                                                        continue;
                                                                    selectedRoutes.Add(innerItem as Route);
                                                                    continue;
                                                                }

                                                            default:
                                                                {
                                                                    selectedItems.Add(innerItem);
                                                                    continue;
                                                                }
                                                        }
                                                    }

                                                    continue;
                                                }

                                            // Selected lines on the Electric layer type need
                                            // copper to be visible on this layer; lines on any
                                            // other layer type are always queued.
                                            case PCBItemType.BitType.Line:
                                                {
                                                    if (item.SharedLayerType.Equals("Electric"))
                                                    {
                                                        if (electricLayer == null || !electricLayer.IsVisibleCopper)
                                                            continue;
                                                        selectedLines.Add(item as Line);
                                                        continue;
                                                    }

                                                    selectedLines.Add(item as Line);
                                                    continue;
                                                }

                                            // Selected routes, and the pours and donuts below, are
                                            // queued only when this layer shows routes. Because
                                            // electricLayer is null on non-electric layers, they
                                            // are dropped there.
                                            case PCBItemType.BitType.Route:
                                                {
                                                    if (electricLayer == null || !electricLayer.IsVisibleRoute)
                                                        continue;
                                                    selectedRoutes.Add(item as Route);
                                                    continue;
                                                }

                                            case PCBItemType.BitType.Pour:
                                            case PCBItemType.BitType.Donuts:
                                                {
                                                    if (electricLayer == null || !electricLayer.IsVisibleRoute)
                                                        continue;
                                                    selectedItems.Add(item);
                                                    continue;
                                                }

                                            // Selected fillings are queued with no visibility
                                            // check.
                                            case PCBItemType.BitType.Filling:
                                                selectedFillings.Add(item as FillingShape);
                                                continue;
                                            // For any other selected kind, items on the Electric
                                            // layer type need visible copper, and all others are
                                            // always queued.
                                            default:
                                                {
                                                    if (item.SharedLayerType.Equals("Electric"))
                                                    {
                                                        if (electricLayer == null || !electricLayer.IsVisibleCopper)
                                                            continue;
                                                        selectedItems.Add(item);
                                                        continue;
                                                    }

                                                    selectedItems.Add(item);
                                                    continue;
                                                }
                                        }
                                    }

                                    // Unselected items that are being edited anywhere in
                                    // tempData's objects, or that are related to a move, are left
                                    // out of the normal pass.
                                    if (tempData.Objects.AllObjectsContainsKey(item.ID) || environment.MoveRelatedIds.Contains(item.ID))
                                        continue;
                                    // Children of a parent that is being edited or handled do not
                                    // go to the plain lists: some kinds are queued for the
                                    // selected pass and the rest are dropped. With flipXEnabled,
                                    // children of parents listed in IgnoreObjectIdsFromDrawing are
                                    // skipped first.
                                    if (item.ParentData != null)
                                    {
                                        var parent = item.ParentData;
                                        if (flipXEnabled && GetEnvironment().IgnoreObjectIdsFromDrawing.Contains(parent.ID))
                                            continue;
                                        var topParent = item.GetMostParentData();
                                        // The parent counts as edited or handled in any of these
                                        // cases: it is in tempData's objects, its HandleType is
                                        // set, or its HandleTypes is non-null. It also counts when
                                        // a distinct top-level parent is in tempData's objects or
                                        // has a HandleType.
                                        if (tempData.Objects.AllObjectsContainsKey(parent.ID) || parent.HandleType != ItemHandleType.None || parent.HandleTypes != null || parent != topParent && (tempData.Objects.AllObjectsContainsKey(topParent.ID) || topParent.HandleType != ItemHandleType.None))
                                        {
                                            switch (item.ItemTypeBit)
                                            {
                                                // Pads of such a parent are queued only when
                                                // visible. On non-electric layers they are always
                                                // visible. On electric layers visibility follows the
                                                // pad stack or via stack flag matching the parent's
                                                // type, so a pad whose parent is neither type stays
                                                // hidden there.
                                                case PCBItemType.BitType.TestPad:
                                                case PCBItemType.BitType.PadBit:
                                                case PCBItemType.BitType.Land:
                                                case PCBItemType.BitType.Fiducial:
                                                case PCBItemType.BitType.Column:
                                                case PCBItemType.BitType.Region:
                                                    {
                                                        var visible = !isElectric;
                                                        if (!visible)
                                                        {
                                                            if (parent.ItemType == PCBItemType.PadStack)
                                                                visible = electricLayer.IsVisiblePadStack;
                                                            else if (parent.ItemType == PCBItemType.ViaStack)
                                                                visible = electricLayer.IsVisibleViaStack;
                                                        }

                                                        // This parses as !visible || (LayerNo != 1 &&
                                                        // LayerNo != 255). Example: a visible pad on layer
                                                        // set 3 is skipped, while one on layer set 255 is
                                                        // queued in selectedPads.
                                                        if (!visible || layerSet.LayerNo != 1 && layerSet.LayerNo != 255)
                                                            continue;
                                                        selectedPads.Add(item as AbstractPad);
                                                        continue;
                                                    }

                                                // Texts and no-connect marks are queued unless their
                                                // direct parent is itself in tempData.Objects.
                                                case PCBItemType.BitType.Text:
                                                case PCBItemType.BitType.NoConnectMark:
                                                    {
                                                        if (tempData.Objects.ContainsKey(item.ParentData.ID))
                                                            continue;
                                                        selectedItems.Add(item);
                                                        continue;
                                                    }

                                                // Component range items under an edited or handled
                                                // parent are always queued, with no layer visibility
                                                // check.
                                                case PCBItemType.BitType.ComponentRecRangeBit:
                                                case PCBItemType.BitType.ComponentRecRangeRectBit:
                                                case PCBItemType.BitType.ComponentRecRangeCircleBit:
                                                case PCBItemType.BitType.ComponentRecRangePolygonBit:
                                                case PCBItemType.BitType.ComponentRecRangeCombBit:
                                                case PCBItemType.BitType.ComponentRecRangeBoardBit:
                                                case PCBItemType.BitType.ComponentRecRangeSideBit:
                                                    selectedItems.Add(item);
                                                    continue;
                                                // Fillings need a parent that is not being edited,
                                                // and visible copper on this layer.
                                                case PCBItemType.BitType.Filling:
                                                    if (tempData.Objects.AllObjectsContainsKey(item.ParentData.ID) || electricLayer == null || !electricLayer.IsVisibleCopper)
                                                        continue;
                                                    selectedFillings.Add(item as FillingShape);
                                                    continue;
                                                // Any other kind under an edited or handled parent
                                                // is drawn in neither pass.
                                                default:
                                                    continue;
                                            }
                                        }
                                    }

                                    // Only normal items reach this point. Each one is sorted into
                                    // a plain list, or into its net's list when a bucket exists
                                    // for its display net name.
                                    switch (item.ItemTypeBit)
                                    {
                                        case PCBItemType.BitType.Line:
                                            lines.Add(item as Line);
                                            continue;
                                        case PCBItemType.BitType.TestPad:
                                        case PCBItemType.BitType.PadBit:
                                        case PCBItemType.BitType.Land:
                                        case PCBItemType.BitType.Fiducial:
                                        case PCBItemType.BitType.Column:
                                        case PCBItemType.BitType.Region:
                                            {
                                                // Pads need a parent and are collected only on layer
                                                // sets 1 and 255; pads on other electric layers come
                                                // from the connected-layers step below. A PadStack
                                                // parent sends the pad to the pad stack lists, and
                                                // any other parent sends it to the via lists.
                                                if (item.ParentData == null || layerSet.LayerNo != 1 && layerSet.LayerNo != 255)
                                                    continue;
                                                if (hasNetPadColors && netPadStackPads.ContainsKey(item.SharedDisplayNetName))
                                                {
                                                    if (item.ParentData.ItemType == PCBItemType.PadStack)
                                                        netPadStackPads[item.SharedDisplayNetName].Add(item as AbstractPad);
                                                    else
                                                        netViaPads[item.SharedDisplayNetName].Add(item as AbstractPad);
                                                    continue;
                                                }

                                                if (item.ParentData.ItemType == PCBItemType.PadStack)
                                                    padStackPads.Add(item as AbstractPad);
                                                else
                                                    viaPads.Add(item as AbstractPad);
                                                continue;
                                            }

                                        // A text is net-coloured by its parent's display net name,
                                        // not its own, and it goes to the marks bucket rather than
                                        // a text list. As a result, it is drawn only where marks
                                        // are drawn.
                                        case PCBItemType.BitType.Text:
                                            if (hasNetColors && item.ParentData != null && netMarks.ContainsKey(item.ParentData.SharedDisplayNetName))
                                            {
                                                netMarks[item.ParentData.SharedDisplayNetName].Add(item);
                                                continue;
                                            }

                                            texts.Add(item);
                                            continue;
                                        // Fillings use a direct cast, unlike the `as` casts
                                        // elsewhere in this switch.
                                        case PCBItemType.BitType.Filling:
                                            if (hasNetColors && netFillings.ContainsKey(item.SharedDisplayNetName))
                                            {
                                                netFillings[item.SharedDisplayNetName].Add((FillingShape)item);
                                                continue;
                                            }

                                            fillings.Add((FillingShape)item);
                                            continue;
                                        case PCBItemType.BitType.NoConnectMark:
                                        case PCBItemType.BitType.ErrorMark:
                                            if (hasNetColors && netMarks.ContainsKey(item.SharedDisplayNetName))
                                            {
                                                netMarks[item.SharedDisplayNetName].Add(item);
                                                continue;
                                            }

                                            marks.Add(item);
                                            continue;
                                        case PCBItemType.BitType.Rat:
                                            if (hasNetColors && netRats.ContainsKey(item.SharedDisplayNetName))
                                            {
                                                netRats[item.SharedDisplayNetName].Add(item);
                                                continue;
                                            }

                                            rats.Add(item);
                                            continue;
                                        case PCBItemType.BitType.Route:
                                            if (hasNetColors && netRoutes.ContainsKey(item.SharedDisplayNetName))
                                            {
                                                netRoutes[item.SharedDisplayNetName].Add(item as Route);
                                                continue;
                                            }

                                            routes.Add(item as Route);
                                            continue;
                                        // Pours, donuts and arcs check netRoutes for the key but
                                        // add to netShapes. Both maps are filled with the same net
                                        // names, so the key always exists.
                                        case PCBItemType.BitType.Pour:
                                        case PCBItemType.BitType.Donuts:
                                        case PCBItemType.BitType.Arc:
                                            if (hasNetColors && netRoutes.ContainsKey(item.SharedDisplayNetName))
                                            {
                                                netShapes[item.SharedDisplayNetName].Add(item);
                                                continue;
                                            }

                                            shapes.Add(item);
                                            continue;
                                        // Every remaining kind goes to others, which draws item by
                                        // item near the end of the layer.
                                        default:
                                            others.Add(item);
                                            continue;
                                    }
                                }
                            }

                            // On electric layer sets listed in connectedLayers, pads are added
                            // from the clipped pad array, or from the pad map when no array was
                            // built. This is how pads appear on layers other than 1 and 255.
                            if (connectedLayers.Contains(layerSet.LayerNo) && layerSet.LayerType == "Electric")
                            {
                                if (clippedPads != null)
                                {
                                    foreach (AbstractPad electricPad in clippedPads)
                                    {
                                        // A via pad counts as a via end when it sits on this layer
                                        // and this layer is one of the two numbers from its via's
                                        // GetLayerLength. A via end is drawn even when IsConnected
                                        // reports no connection. Example: a via with
                                        // GetLayerLength values 2 and 5 has its pad on layer 2
                                        // drawn on layer set 2 regardless of IsConnected.
                                        var isViaEnd = false;
                                        if (electricPad.ParentData is ViaStack)
                                        {
                                            var layerLength = electricPad.ParentData.GetLayerLength();
                                            if (electricPad.SharedLayer == layerSet.LayerNo)
                                            {
                                                if (layerSet.LayerNo == layerLength.Type1 || layerSet.LayerNo == layerLength.Type2)
                                                    isViaEnd = true;
                                            }
                                        }

                                        if (!isViaEnd && !electricPad.IsConnected(layerSet.LayerNo, GetEnvironment()))
                                            continue;
                                        // Edited pads are skipped. Selected pads go to
                                        // selectedItems, not selectedPads, so they draw with the
                                        // other selected items.
                                        if (tempData.Objects.ContainsKey(electricPad.ID))
                                            continue;
                                        if (tempData.SelectedIDs.Contains(electricPad.ID))
                                        {
                                            selectedItems.Add(electricPad);
                                            continue;
                                        }

                                        // If the pad's direct parent has a handle type, the pad
                                        // always leaves the normal pass here. It is queued in
                                        // selectedPads unless the parent is in tempData's objects,
                                        // in which case it is dropped.
                                        var padParent = electricPad.ParentData;
                                        var padTopParent = electricPad.GetMostParentData();
                                        var handled = false;
                                        if (padParent.HandleType != ItemHandleType.None)
                                        {
                                            if (!tempData.Objects.AllObjectsContainsKey(padParent.ID))
                                            {
                                                // A pad with Layer -1 is cloned and given this layer
                                                // number as its SharedLayer, keeping the original
                                                // parent. The selected pass groups pads by
                                                // SharedLayer and type, so the clone draws with this
                                                // layer's group.
                                                if (electricPad.Layer == -1)
                                                {
                                                    var clone = electricPad.Clone(false);
                                                    clone.ParentData = padParent;
                                                    clone.SharedLayer = layerSet.LayerNo;
                                                    selectedPads.Add(clone as AbstractPad);
                                                }
                                                else
                                                    selectedPads.Add(electricPad);

                                                handled = true;
                                            }

                                            continue;
                                        }

                                        // The same handling applies when only a distinct top-level
                                        // parent has a handle type; in that case the check against
                                        // tempData uses the top parent's ID.
                                        if (!handled && padParent != padTopParent && padTopParent.HandleType != ItemHandleType.None)
                                        {
                                            if (!tempData.Objects.AllObjectsContainsKey(padTopParent.ID))
                                            {
                                                if (electricPad.Layer == -1)
                                                {
                                                    var clone = electricPad.Clone(false);
                                                    clone.ParentData = padParent;
                                                    clone.SharedLayer = layerSet.LayerNo;
                                                    selectedPads.Add(clone as AbstractPad);
                                                }
                                                else
                                                    selectedPads.Add(electricPad);
                                            }

                                            continue;
                                        }

                                        // The remaining pads go to their net's bucket, or else to
                                        // the plain pad stack or via list, depending on the parent
                                        // type.
                                        if (hasNetPadColors && netPadStackPads.ContainsKey(electricPad.SharedDisplayNetName))
                                        {
                                            if (electricPad.ParentData.ItemType == PCBItemType.PadStack)
                                                netPadStackPads[electricPad.SharedDisplayNetName].Add(electricPad);
                                            else
                                                netViaPads[electricPad.SharedDisplayNetName].Add(electricPad);
                                            continue;
                                        }

                                        if (electricPad.ParentData.ItemType == PCBItemType.PadStack)
                                            padStackPads.Add(electricPad);
                                        else
                                            viaPads.Add(electricPad);
                                    }
                                }
                                else if (electricPadMap.ContainsKey(layerSet.LayerNo) && electricPadMap[layerSet.LayerNo].ContainsKey(layerSet.LayerType))
                                {
                                    // This applies the same filtering as the clipped-pad loop
                                    // above, to the pads mapped for this layer number and type.
                                    foreach (AbstractPad mappedPad in electricPadMap[layerSet.LayerNo][layerSet.LayerType])
                                    {
                                        var isViaEnd = false;
                                        if (mappedPad.ParentData is ViaStack)
                                        {
                                            var layerLength = mappedPad.ParentData.GetLayerLength();
                                            if (mappedPad.SharedLayer == layerSet.LayerNo)
                                            {
                                                if (layerSet.LayerNo == layerLength.Type1 || layerSet.LayerNo == layerLength.Type2)
                                                    isViaEnd = true;
                                            }
                                        }

                                        if (!isViaEnd && !mappedPad.IsConnected(layerSet.LayerNo, GetEnvironment()))
                                            continue;
                                        if (tempData.Objects.ContainsKey(mappedPad.ID))
                                            continue;
                                        if (tempData.SelectedIDs.Contains(mappedPad.ID))
                                        {
                                            selectedItems.Add(mappedPad);
                                            continue;
                                        }

                                        var padParent = mappedPad.ParentData;
                                        var padTopParent = mappedPad.GetMostParentData();
                                        var handled = false;
                                        if (padParent.HandleType != ItemHandleType.None)
                                        {
                                            if (!tempData.Objects.AllObjectsContainsKey(padParent.ID))
                                            {
                                                if (mappedPad.Layer == -1)
                                                {
                                                    var clone = mappedPad.Clone(false);
                                                    clone.ParentData = padParent;
                                                    clone.SharedLayer = layerSet.LayerNo;
                                                    selectedPads.Add(clone as AbstractPad);
                                                }
                                                else
                                                    selectedPads.Add(mappedPad);

                                                handled = true;
                                            }

                                            continue;
                                        }

                                        if (!handled && padParent != padTopParent && padTopParent.HandleType != ItemHandleType.None)
                                        {
                                            if (!tempData.Objects.AllObjectsContainsKey(padTopParent.ID))
                                            {
                                                if (mappedPad.Layer == -1)
                                                {
                                                    var clone = mappedPad.Clone(false);
                                                    clone.ParentData = padParent;
                                                    clone.SharedLayer = layerSet.LayerNo;
                                                    selectedPads.Add(clone as AbstractPad);
                                                }
                                                else
                                                    selectedPads.Add(mappedPad);
                                            }

                                            continue;
                                        }

                                        if (hasNetPadColors && netPadStackPads.ContainsKey(mappedPad.SharedDisplayNetName))
                                        {
                                            if (mappedPad.ParentData.ItemType == PCBItemType.PadStack)
                                                netPadStackPads[mappedPad.SharedDisplayNetName].Add(mappedPad);
                                            else
                                                netViaPads[mappedPad.SharedDisplayNetName].Add(mappedPad);
                                            continue;
                                        }

                                        if (mappedPad.ParentData.ItemType == PCBItemType.PadStack)
                                            padStackPads.Add(mappedPad);
                                        else
                                            viaPads.Add(mappedPad);
                                    }
                                }
                            }

                            // Taper objects come from the pcbObjects field, grouped by layer
                            // number and then by net name, and are added only on electric layers.
                            var taperObjects = pcbObjects.TaperObjects.Objects;
                            if (isElectric && taperObjects.ContainsKey(layerSet.LayerNo))
                            {
                                foreach (KeyValuePair<string, IList<AbstractData>> taperEntry in taperObjects[layerSet.LayerNo])
                                {
                                    var netName = taperEntry.Key;
                                    var taperItems = taperEntry.Value;
                                    // Each net's taper list is clipped separately while it is
                                    // enumerated, then unclipped.
                                    var taperList = taperItems as PcbABList;
                                    if (taperList != null)
                                    {
                                        taperList.BeginClip(clipArea.X, clipArea.Y, clipArea.Right, clipArea.Bottom);
                                    }

                                    foreach (AbstractData taperItem in taperItems)
                                    {
                                        // All tapers of a net are skipped while tempData holds at
                                        // least one net object under that net name.
                                        if (tempData.Objects.NetObjects.ContainsKey(netName) && tempData.Objects.NetObjects[netName].Count > 0)
                                            continue;
                                        // Tapers are net-coloured by their own display net name,
                                        // using the same netRoutes-key check as the other shapes.
                                        if (hasNetColors && netRoutes.ContainsKey(taperItem.SharedDisplayNetName))
                                        {
                                            netShapes[taperItem.SharedDisplayNetName].Add(taperItem);
                                            continue;
                                        }

                                        shapes.Add(taperItem);
                                    }

                                    if (taperList != null)
                                    {
                                        taperList.EndClip();
                                    }
                                }
                            }

                            // Pad stack pads draw first in the layer colour and fill type, then
                            // each coloured net's pads. baseColor is switched only when GetColor
                            // returns a colour and is reset afterwards, so the next net and the
                            // next step start from the layer colour.
                            if (layerInfo != null)
                            {
                                if (!isElectric || electricLayer.IsVisiblePadStack)
                                {
                                    baseColor = layerInfo.Color;
                                    fillType = layerInfo.SharedFilledType;
                                    DrawPads(padStackPads, normalState);
                                    var padStackColorMap = netPadStackPads;
                                    if (padStackColorMap.Keys.Count > 0)
                                    {
                                        foreach (KeyValuePair<string, List<AbstractPad>> entry in padStackColorMap)
                                        {
                                            var netName = entry.Key;
                                            var netPads = entry.Value;
                                            // Buckets stay empty for nets with no pads on this
                                            // layer, so they are skipped.
                                            if (netPads.Count == 0)
                                                continue;
                                            var netColor = environment.NetColorSettings.GetColor(netName);
                                            if (netColor != null)
                                                baseColor = netColor.Value;
                                            DrawPads(netPads, normalState);
                                            if (netColor != null)
                                                baseColor = layerInfo.Color;
                                        }
                                    }
                                }
                            }

                            if (layerInfo != null)
                            {
                                if (!isElectric || electricLayer.IsVisibleViaStack)
                                {
                                    // Vias draw inside a second blender that uses the same
                                    // surfaces and opacities and is disposed when this block ends.
                                    using var viaBlender = new OpacityBlender(Surface, layerSurface, auxSurfaceE, clipRect, primaryOpacity, secondaryOpacity);
                                    baseColor = layerInfo.Color;
                                    fillType = layerInfo.SharedFilledType;
                                    DrawPads(viaPads, normalState);
                                    var viaColorMap = netViaPads;
                                    if (viaColorMap.Keys.Count > 0)
                                    {
                                        foreach (KeyValuePair<string, List<AbstractPad>> entry in viaColorMap)
                                        {
                                            var netName = entry.Key;
                                            var netPads = entry.Value;
                                            if (netPads.Count == 0)
                                                continue;
                                            var netColor = environment.NetColorSettings.GetColor(netName);
                                            if (netColor != null)
                                                baseColor = netColor.Value;
                                            DrawPads(netPads, normalState);
                                            if (netColor != null)
                                                baseColor = layerInfo.Color;
                                        }
                                    }
                                }
                            }

                            // Fillings, marks and rats draw only on electric layers with copper
                            // visible. On other layers these lists are collected but not drawn.
                            // layerInfo is non-null here, because electricLayer came from it.
                            if (electricLayer != null && electricLayer.IsVisibleCopper)
                            {
                                fillType = layerInfo.SharedFilledType;
                                baseColor = layerInfo.Color;
                                DrawFillingShape(fillings, normalState, false);
                                if (hasNetColors)
                                {
                                    foreach (KeyValuePair<string, List<FillingShape>> entry in netFillings)
                                    {
                                        var netName = entry.Key;
                                        var netItems = entry.Value;
                                        if (!netItems.Any())
                                            continue;
                                        var netColor = environment.NetColorSettings.GetColor(netName);
                                        if (netColor != null)
                                            baseColor = netColor.Value;
                                        DrawFillingShape(netItems, normalState, false);
                                        if (netColor != null)
                                            baseColor = layerInfo.Color;
                                    }
                                }

                                // Plain marks and rats draw item by item with the layer colour set
                                // before the fillings.
                                foreach (AbstractData mark in marks)
                                {
                                    mark.Draw(this, layerSet.LayerNo, normalState);
                                }

                                foreach (AbstractData rat in rats)
                                {
                                    rat.Draw(this, layerSet.LayerNo, normalState);
                                }

                                // Net-coloured marks, which include texts, and net-coloured rats
                                // follow, each net switching baseColor around its items.
                                if (hasNetColors)
                                {
                                    foreach (KeyValuePair<string, List<AbstractData>> entry in netMarks)
                                    {
                                        var netName = entry.Key;
                                        var netItems = entry.Value;
                                        if (!netItems.Any())
                                            continue;
                                        var netColor = environment.NetColorSettings.GetColor(netName);
                                        if (netColor != null)
                                            baseColor = netColor.Value;
                                        foreach (AbstractData netItem in netItems)
                                        {
                                            netItem.Draw(this, layerSet.LayerNo, normalState);
                                        }

                                        if (netColor != null)
                                            baseColor = layerInfo.Color;
                                    }

                                    foreach (KeyValuePair<string, List<AbstractData>> entry in netRats)
                                    {
                                        var netName = entry.Key;
                                        var netItems = entry.Value;
                                        if (!netItems.Any())
                                            continue;
                                        var netColor = environment.NetColorSettings.GetColor(netName);
                                        if (netColor != null)
                                            baseColor = netColor.Value;
                                        foreach (AbstractData netItem in netItems)
                                        {
                                            netItem.Draw(this, layerSet.LayerNo, normalState);
                                        }

                                        if (netColor != null)
                                            baseColor = layerInfo.Color;
                                    }
                                }
                            }

                            // Shapes and routes draw only on electric layers that show routes. The
                            // order is plain shapes, net shapes, plain routes, then net routes.
                            if (electricLayer != null && electricLayer.IsVisibleRoute)
                            {
                                baseColor = layerInfo.Color;
                                foreach (AbstractData shape in shapes)
                                {
                                    shape.Draw(this, layerSet.LayerNo, normalState);
                                }

                                // No hasNetColors check is needed here, because without net
                                // colours this map has no keys.
                                foreach (KeyValuePair<string, List<AbstractData>> entry in netShapes)
                                {
                                    var netName = entry.Key;
                                    var netItems = entry.Value;
                                    if (!netItems.Any())
                                        continue;
                                    var netColor = environment.NetColorSettings.GetColor(netName);
                                    if (netColor != null)
                                        baseColor = netColor.Value;
                                    foreach (AbstractData netItem in netItems)
                                    {
                                        netItem.Draw(this, layerSet.LayerNo, normalState);
                                    }

                                    if (netColor != null)
                                        baseColor = layerInfo.Color;
                                }

                                baseColor = layerInfo.Color;
                                DrawRoutes(routes, normalState);
                                foreach (KeyValuePair<string, List<Route>> entry in netRoutes)
                                {
                                    var netName = entry.Key;
                                    var netItems = entry.Value;
                                    if (!netItems.Any())
                                        continue;
                                    var netColor = environment.NetColorSettings.GetColor(netName);
                                    if (netColor != null)
                                        baseColor = netColor.Value;
                                    DrawRoutes(netItems, normalState);
                                    if (netColor != null)
                                        baseColor = layerInfo.Color;
                                }
                            }

                            // The layer colour is restored before others, lines and texts.
                            if (layerInfo != null)
                            {
                                baseColor = layerInfo.Color;
                            }

                            // Others, lines and texts draw on every non-electric layer, and on
                            // electric layers only when copper is visible.
                            if (!isElectric || electricLayer.IsVisibleCopper)
                            {
                                foreach (AbstractData other in others)
                                {
                                    other.Draw(this, layerSet.LayerNo, normalState);
                                }

                                if (lines.Any())
                                    DrawLines(lines, normalState);
                                if (texts.Any())
                                {
                                    // The layer fill type and colour are set again right before
                                    // texts, when a layer setting exists.
                                    if (layerInfo != null)
                                    {
                                        fillType = layerInfo.SharedFilledType;
                                        baseColor = layerInfo.Color;
                                    }

                                    foreach (AbstractData text in texts)
                                    {
                                        text.Draw(this, layerSet.LayerNo, normalState);
                                    }
                                }
                            }

                            break;
                        }
                }

                // If highlightApplied is set after this layer's drawing, Surface2 is composited
                // into primarySurface, limited to clipRect in the zoom modes. isHighlighted is
                // true when the current layer number matches (the type is not checked) or when
                // either opacity differs from 1.0.
                if (highlightApplied)
                {
                    var isHighlighted = environment.CurrentLayer.Equals(layerSet.LayerNo) || secondaryOpacity != 1.0 || primaryOpacity != 1.0;
                    var mode = clippingMode;
                    if (mode == ClippingModes.AreaZoom || mode == ClippingModes.FormZoom)
                    {
                        var area = clipRect;
                        this.Layer2Surface(Surface2, primarySurface, isHighlighted, area.X, area.Y, area.Width, area.Height);
                    }
                    else
                        this.Layer2Surface(Surface2, primarySurface, isHighlighted);
                }

                // The layer list is unclipped after drawing, then TestDraw runs on it with this
                // layer number and the normal state.
                if (clipList != null && !skipBrushOrigin)
                {
                    clipList.EndClip();
                    clipList.TestDraw(this, layerSet.LayerNo, normalState);
                }
            }

            // The surfaces are back on the main Surface. Rats, measures and error marks for the
            // whole clip area draw once, after every layer, with no blender and in plain state.
            primarySurface = Surface;
            drawSurface = Surface;
            DrawRats(clipArea, DrawState.None);
            DrawMeasures(clipArea, DrawState.None);
            DrawErrorMarks(clipArea, DrawState.None);
            if (padList != null)
            {
                padList.EndClip();
            }

            // Only IDs of 1 or more are looked up. The recorded previous object is drawn
            // highlighted if its highlight area meets clipArea, and its inner objects on each
            // visible layer set are queued for the selected pass.
            if (environment.PreviousObjectDraw >= 1 && objects.Objects.AllObjectsContainsKey(environment.PreviousObjectDraw))
            {
                var previousObject = objects.Objects[environment.PreviousObjectDraw];
                if (clipArea.IntersectsWith(previousObject.GetArea(AbstractData.AreaStates.HighlightLayer)))
                {
                    // This draws on the current layer of dataCore's environment with
                    // HighlightLayer, independent of the layer loop.
                    previousObject.Draw(this, dataCore.Environment.CurrentLayer, DrawState.HighlightLayer);
                }

                // Inner objects are gathered per visible layer set. Lines and items of other kinds
                // are queued unconditionally, and pad and via stacks are skipped. Pads follow the
                // pad stack or via stack visibility rule, with no layer 1 or 255 limit.
                foreach (LayerSet innerLayerSet in layerSets)
                {
                    if (previousObject.SharedInnerObjects == null)
                        continue;
                    var innerItems = previousObject.SharedInnerObjects.LayerObjects.At(innerLayerSet.LayerNo).At(innerLayerSet.LayerType);
                    if (innerItems == null)
                        continue;
                    var innerLayer = GetEnvironment().LayerSetting.GetLayer(innerLayerSet.LayerNo, innerLayerSet.LayerType);
                    var innerIsElectric = innerLayer != null && innerLayer.SharedName == "Electric";
                    var innerElectricLayer = innerIsElectric ? innerLayer as ElectricLayer : null;
                    foreach (AbstractData innerItem in innerItems)
                    {
                        switch (innerItem.ItemTypeBit)
                        {
                            case PCBItemType.BitType.Line:
                                selectedLines.Add(innerItem as Line);
                                break;
                            case PCBItemType.BitType.TestPad:
                            case PCBItemType.BitType.PadBit:
                            case PCBItemType.BitType.Land:
                            case PCBItemType.BitType.Fiducial:
                            case PCBItemType.BitType.Column:
                            case PCBItemType.BitType.Region:
                                {
                                    var innerParent = innerItem.ParentData;
                                    var innerVisible = !innerIsElectric;
                                    if (!innerVisible)
                                    {
                                        if (innerParent.ItemType == PCBItemType.PadStack)
                                            innerVisible = innerElectricLayer.IsVisiblePadStack;
                                        else if (innerParent.ItemType == PCBItemType.ViaStack)
                                            innerVisible = innerElectricLayer.IsVisibleViaStack;
                                    }

                                    if (!innerVisible)
                                        break;
                                    selectedPads.Add(innerItem as AbstractPad);
                                    break;
                                }

                            case PCBItemType.BitType.PadStack:
                            case PCBItemType.BitType.ViaStack:
                                break;
                            default:
                                selectedItems.Add(innerItem);
                                break;
                        }
                    }
                }
            }

            // Labels are drawn after all layers and before the selected pass.
            RefreshDrawing(true);
            DrawAllLabels();
            (var selectedPrimaryOpacity, var selectedSecondaryOpacity) = GetDrawOpacities(true);
            using (var selectedBlender = new OpacityBlender(Surface, layerSurface, auxSurfaceE, clipRect, selectedPrimaryOpacity, selectedSecondaryOpacity))
            {
                primarySurface = selectedBlender.GetPolygonSurface();
                drawSurface = selectedBlender.GetNonPolygonSurface();
                // The list is emptied here, so the DrawPadStacks call at the end of this block
                // draws only the stacks added during the selected pass.
                drawnPadStacks.Clear();
                // Surface2 is cleared as it is before each layer, so only highlights from the
                // selected fillings are composited next.
                if (highlightApplied)
                {
                    var mode = clippingMode;
                    if (mode == ClippingModes.AreaZoom || mode == ClippingModes.FormZoom)
                    {
                        var area = clipRect;
                        Surface2.Clear(0U, area);
                    }
                    else
                        Surface2.Clear(0U);
                    highlightApplied = false;
                }

                // Selected fillings draw first and in fillColor, not in their layer colour.
                baseColor = fillColor;
                DrawFillingShape(selectedFillings, selectedState, false);
                // Highlight content from the fillings is composited with blending always on.
                if (highlightApplied)
                {
                    var blend = true;
                    var mode = clippingMode;
                    if (mode == ClippingModes.AreaZoom || mode == ClippingModes.FormZoom)
                    {
                        var area = clipRect;
                        this.Layer2Surface(Surface2, primarySurface, blend, area.X, area.Y, area.Width, area.Height);
                    }
                    else
                        this.Layer2Surface(Surface2, primarySurface, blend);
                }

                // Selected items draw only when their own layer set is visible. They use their
                // layer's colour and fill type when it has a fill type; otherwise the previous
                // values stay. Footprints are collected even when hidden, so their lock marks
                // still draw.
                var footPrints = new List<FootPrint>();
                foreach (AbstractData selectedItem in selectedItems)
                {
                    if (visibleLayerSets.Contains(new LayerSet {LayerNo = selectedItem.SharedLayer, LayerType = selectedItem.SharedLayerType}))
                    {
                        var itemLayer = GetEnvironment().LayerSetting.GetLayer(selectedItem.SharedLayer, selectedItem.SharedLayerType);
                        if (itemLayer != null && itemLayer.SharedFilledType != null)
                        {
                            fillType = itemLayer.SharedFilledType;
                            baseColor = itemLayer.Color;
                        }

                        selectedItem.Draw(this, selectedItem.SharedLayer, selectedState);
                    }

                    if (selectedItem is FootPrint)
                        footPrints.Add(selectedItem as FootPrint);
                }

                // Selected lines draw next. Routes are grouped by layer number and pads by layer
                // number and type, and each group draws under its own blender with the selected
                // opacities.
                DrawLines(selectedLines, selectedState);
                foreach (var routeGroup in selectedRoutes.GroupBy(route => route.SharedLayer))
                {
                    using var routeBlender = new OpacityBlender(Surface, layerSurface, auxSurfaceE, clipRect, selectedPrimaryOpacity, selectedSecondaryOpacity);
                    DrawRoutes(routeGroup, selectedState);
                }

                foreach (var padGroup in selectedPads.GroupBy(pad => (pad.SharedLayer, pad.SharedLayerType)))
                {
                    using var padBlender = new OpacityBlender(Surface, layerSurface, auxSurfaceE, clipRect, selectedPrimaryOpacity, selectedSecondaryOpacity);
                    DrawPads(padGroup, selectedState);
                }

                // Moving drills, the lock marks for collected footprints, and the pad stacks
                // gathered in this block finish the blended pass.
                DrawDrills(movingDrills, selectedState);
                DrawLockMarks(footPrints);
                DrawPadStacks(drawnPadStacks, selectedState);
            }

            // The remaining selection overlays draw straight on Surface: selected and navigation
            // vertices, then visible labels, before the draw item list is rebuilt.
            primarySurface = Surface;
            drawSurface = Surface;
            DrawVertices(environment.SelectedVertices, selectedState);
            DrawNavigationVertices(environment.NavigationVertices, selectedState);
            DrawVisibleLabels();
            CreateDrawItemList();
            // Selected rats draw unless GetVisible returns false for their net name.
            if (tempData.SelectedObjects.RatIDs.Any())
            {
                foreach (var ratId in tempData.SelectedObjects.RatIDs)
                {
                    var selectedRat = tempData.SelectedObjects[ratId] as Rat;
                    var visible = dataCore.Environment.NetColorSettings.GetVisible(selectedRat.SharedNetName);
                    if (visible != false)
                    {
                        DrawRat(selectedRat, selectedState, false);
                    }
                }
            }

            // The method ends early when no error marks are selected. Otherwise each selected
            // error mark is drawn last, in selectedState.
            if (!tempData.SelectedObjects.ErrorMarkIDs.Any())
                return;
            foreach (var errorMarkId in tempData.SelectedObjects.ErrorMarkIDs)
            {
                DrawErrorMark(tempData.SelectedObjects[errorMarkId] as ErrorMark, selectedState);
            }
        }
        #endregion
    }
}
