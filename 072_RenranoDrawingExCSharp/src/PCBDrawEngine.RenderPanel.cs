/*
 * Renders one panel's objects into a fresh set of off-screen DIB surfaces and returns the composed
 * surface with its offsets. RenderPanel creates six surfaces sized to the drawing rectangle and
 * swaps them into the engine's surface fields, so the shared Draw* routines paint into them. It
 * then walks the layer sets one at a time through an OpacityBlender. On electric layers, items are
 * sorted by kind and, when net colors are on, by net, so each coloured net is drawn with its own
 * base color. Afterwards the engine's surfaces, pad-stack set, data core and state are put back,
 * and every temporary surface except the returned one is disposed.
 */
#pragma warning disable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using Renrano.Win32;
using AbstractDataDictionary = Renrano.Data.PCB.AbstractDataDictionary;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        /// <summary>
        /// isCommit adds the Draw_Commit flag to the draw state. commitDataCore only decides
        /// whether pads taken from the pad cache must pass a connection check; the check is skipped
        /// when its EditType is FootPrint. The caller owns the Surface in the returned set; the
        /// other five surfaces are disposed here.
        /// </summary>
        private PanelSurfaceSet RenderPanel(IPCBDataCore commitDataCore, Panel panel, LPRECT drawingRect, bool isCommit)
        {
            // skipBrushOrigin also serves as the clear flag. When it is set, the surfaces are
            // cleared up front, and no ElectricOverlayDrawer is created here or opened for
            // electric groups.
            bool clearBeforeDrawing = skipBrushOrigin;
            // The panel's contents come back as a data core. Its dictionary supplies both the
            // panel area used for clipping and the per-layer objects drawn below.
            IPCBDataCoreInfo panelInfo = panel.GetObjectsInPanel(true, true);
            RectangleL panelArea = panelInfo.DataManager.DataDictionary.GetArea();
            // The rectangle is widened by one pixel on the right and bottom, so width and height
            // count both edges: left 0, right 99 becomes right 100 and width 100.
            drawingRect.right++;
            drawingRect.bottom++;
            int drawingWidth = drawingRect.right - drawingRect.left;
            int drawingHeight = drawingRect.bottom - drawingRect.top;
            // When flipped, the offset is the negated far edge; otherwise it is the near edge,
            // with Y taken one row above top. Example after the widening: top 10, bottom 50 gives
            // offsetY 9 unflipped and -50 flipped.
            int offsetX = GetActiveFlipX() ? -drawingRect.right : drawingRect.left;
            int offsetY = GetActiveFlipY() ? -drawingRect.bottom : drawingRect.top - 1;

            // The first five surfaces work in drawing space rather than world-screen space and
            // blit with SRCINVERT (XOR). The sixth copies the world-screen flag and raster
            // operation of the current workSurface.
            DIBSelectionSurface surfaceSelDrawing = new DIBSelectionSurface();
            surfaceSelDrawing.IsWorldScreen = false;
            surfaceSelDrawing.BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT;
            DIBSelectionSurface buffer1InPanel = new DIBSelectionSurface();
            buffer1InPanel.IsWorldScreen = false;
            buffer1InPanel.BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT;
            DIBSelectionSurface buffer2InPanel = new DIBSelectionSurface();
            buffer2InPanel.IsWorldScreen = false;
            buffer2InPanel.BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT;
            DIBSelectionSurface highlight_BlackSurface = new DIBSelectionSurface();
            highlight_BlackSurface.IsWorldScreen = false;
            highlight_BlackSurface.BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT;
            DIBSelectionSurface highlight_WhiteSurface = new DIBSelectionSurface();
            highlight_WhiteSurface.IsWorldScreen = false;
            highlight_WhiteSurface.BltRasterOperation = GDI32.TernaryRasterOperations.SRCINVERT;
            DIBSelectionSurface highlight_CalcSurface = new DIBSelectionSurface();
            highlight_CalcSurface.IsWorldScreen = workSurface.IsWorldScreen;
            highlight_CalcSurface.BltRasterOperation = workSurface.BltRasterOperation;

            // One screen DC is borrowed only to create the surfaces and is released before
            // resizing. After that, each surface is used through its own Hdc.
            IntPtr screenDC = USER32.GetDC(IntPtr.Zero);
            surfaceSelDrawing.Create(screenDC);
            buffer1InPanel.Create(screenDC);
            buffer2InPanel.Create(screenDC);
            highlight_BlackSurface.Create(screenDC);
            highlight_WhiteSurface.Create(screenDC);
            highlight_CalcSurface.Create(screenDC);
            USER32.ReleaseDC(IntPtr.Zero, screenDC);
            surfaceSelDrawing.ReSize(drawingWidth, drawingHeight);
            buffer1InPanel.ReSize(drawingWidth, drawingHeight);
            buffer2InPanel.ReSize(drawingWidth, drawingHeight);
            highlight_BlackSurface.ReSize(drawingWidth, drawingHeight);
            highlight_WhiteSurface.ReSize(drawingWidth, drawingHeight);
            highlight_CalcSurface.ReSize(drawingWidth, drawingHeight);

            // Only when clearBeforeDrawing is set are the selection and calc surfaces cleared to
            // 0xFFFFFF and the two highlight surfaces to 0. The two layer buffers are filled with
            // the shadow color further down in every case.
            if (clearBeforeDrawing)
            {
                surfaceSelDrawing.Clear(0xFFFFFFu);
                highlight_BlackSurface.Clear(0u);
                highlight_WhiteSurface.Clear(0u);
                highlight_CalcSurface.Clear(0xFFFFFFu);
            }

            // Each surface DC is registered with ObjectPool here and released with EndUseHdc, in
            // the same order, after the drawing and labels are done.
            ObjectPool.BeginUseHdc(surfaceSelDrawing.Hdc);
            ObjectPool.BeginUseHdc(buffer1InPanel.Hdc);
            ObjectPool.BeginUseHdc(buffer2InPanel.Hdc);
            ObjectPool.BeginUseHdc(highlight_BlackSurface.Hdc);
            ObjectPool.BeginUseHdc(highlight_WhiteSurface.Hdc);
            ObjectPool.BeginUseHdc(highlight_CalcSurface.Hdc);

            // If any surface failed to come up, nothing is drawn and the still-empty selection
            // surface is returned with the computed offsets.
            if (surfaceSelDrawing.IsNullPointer || buffer1InPanel.IsNullPointer || buffer2InPanel.IsNullPointer || highlight_BlackSurface.IsNullPointer || highlight_WhiteSurface.IsNullPointer || highlight_CalcSurface.IsNullPointer)
            {
                return new PanelSurfaceSet()
                {
                    Surface = surfaceSelDrawing,
                    OffsetX = offsetX,
                    OffsetY = offsetY
                };
            }

            // The engine's current surfaces and data references are saved before the panel
            // surfaces are installed, because the Draw* methods paint through these fields. All
            // nine are assigned back after the layer loop and labels.
            AbstractHdcSurface oldSurface = Surface;
            AbstractHdcSurface oldLayerSurface = layerSurface;
            AbstractHdcSurface oldAuxSurfaceE = auxSurfaceE;
            AbstractHdcSurface oldAuxSurfaceB = auxSurfaceB;
            AbstractHdcSurface oldSurface2 = Surface2;
            AbstractHdcSurface oldWorkSurface = workSurface;
            IPCBDataCore oldDataCore = dataCore;
            PCBObjects oldPcbObjects = pcbObjects;
            PCBTempDataManager oldTempData = tempData;
            Surface = surfaceSelDrawing;
            layerSurface = buffer1InPanel;
            auxSurfaceE = buffer2InPanel;
            auxSurfaceB = highlight_BlackSurface;
            Surface2 = highlight_WhiteSurface;
            workSurface = highlight_CalcSurface;
            // Both layer buffers start filled with the blender's shadow color before the first
            // layer is blended.
            layerSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
            auxSurfaceE.Graphics.Clear(OpacityBlender.GetShadowColor());
            // A fresh overlay drawer is made for this engine now that the panel surfaces are
            // installed. Another one is made after the old surfaces are restored.
            if (!skipBrushOrigin)
                pcbRenderer = new ElectricOverlayDrawer(this);
            // Because the flipped offsets were stored negated, BeginPanelClip receives left and
            // top-1 when unflipped, and the positive right and bottom edges when flipped.
            BeginPanelClip(GetActiveFlipX() ? -offsetX : offsetX, GetActiveFlipY() ? -offsetY : offsetY, drawingRect, panelArea);
            // drawnPadStacks is snapshotted and emptied, so pad stacks recorded while rendering
            // this panel stay separate from the engine's own; the snapshot is put back at the end.
            // includedPadStack below is this same set, not a copy.
            PadStack[] oldPadStacks = drawnPadStacks.ToArray();
            drawnPadStacks.Clear();
            // The draw item list is finalized and rebuilt for the panel; RestoreDrawItemList after
            // the loop undoes this.
            FinalizeDrawItems();
            CreateDrawItemList();

            // Collects the shared numbers of the electrical physical layers; a layer whose number
            // remains in this list also draws pads from the pad cache. List.Remove drops only the
            // first match of 1, 255, 0 and -1, so a repeated value stays in the list.
            List<int> cachedSharedNumbers = new List<int>();
            foreach (AbstractPhysicalLayer layer in GetEnvironment().LayerSetting.ElectricalPhysicalLayers)
                cachedSharedNumbers.Add(layer.SharedNo);
            cachedSharedNumbers.Remove(1);
            cachedSharedNumbers.Remove((int)byte.MaxValue);
            cachedSharedNumbers.Remove(0);
            cachedSharedNumbers.Remove(-1);

            // Later settings win: highlight gives NormalColorHalf, outline mode replaces that, and
            // commit either replaces Normal or is OR-ed onto the other states. Example: highlight
            // plus commit gives NormalColorHalf | Draw_Commit, while plain commit gives
            // Draw_Commit alone.
            DrawState drawState = DrawState.Normal;
            if (IsHighlightDrawing)
                drawState = DrawState.NormalColorHalf;
            if (drawingSetting.IsAllObjectsOutline)
                drawState = DrawState.Draw_ByOutlineMode;
            if (isCommit)
            {
                if (drawState == DrawState.Normal)
                    drawState = DrawState.Draw_Commit;
                else
                    drawState |= DrawState.Draw_Commit;
            }

            AbstractDataDictionary objects = panelInfo.DataManager.DataDictionary;
            Dictionary<int, Dictionary<string, IList<AbstractData>>> layerObjects = objects.LayerObjects;
            // Pads from the panel data, keyed by layer number and then layer type; only layers
            // whose shared number survived the filter above read from it.
            Dictionary<int, Dictionary<string, List<AbstractPad>>> padCache = BuildElectricPadMapFromData(objects);
            HashSet<PadStack> includedPadStack = drawnPadStacks;
            PCBEnvironment environment = GetEnvironment();
            // Layer sets are drawn in the order BuildLayerSets returns them. Each one is blended
            // onto Surface before the next begins.
            IList<LayerSet> layerSets = BuildLayerSets(false);
            // clipRect bounds each OpacityBlender. In Rectangle or Region clipping it also limits
            // the highlight clears and highlight composition.
            Rectangle clipRect = DrawingDefinitions.ToDrawing(GetClippingRect());

            foreach (LayerSet layerSet in layerSets)
            {
                // layerDatas may be null; every branch checks it before reading items.
                IList<AbstractData> layerDatas = layerObjects.At(layerSet.LayerNo).At(layerSet.LayerType);
                // Highlight pixels left on Surface2 by the previous layer are wiped before this
                // layer draws. The flag is reset so that the check after drawing reflects this
                // layer alone.
                if (highlightApplied)
                {
                    if (clippingMode == ClippingModes.Rectangle || clippingMode == ClippingModes.Region)
                        Surface2.Clear(0u, clipRect);
                    else
                        Surface2.Clear(0u);
                    highlightApplied = false;
                }
                AbstractLayer drawLayer = GetEnvironment().LayerSetting.GetLayer(layerSet.LayerNo, layerSet.LayerType);
                // Electric layers open a group on the overlay drawer unless skipBrushOrigin
                // suppressed its creation.
                if (!skipBrushOrigin && layerSet.LayerType == "Electric")
                    pcbRenderer.BeginGroup();
                // Opacities stay at 1.0 for layer sets with no matching layer. Otherwise
                // GetDrawOpacities chooses them from whether this set is the current layer number
                // and type.
                double primaryOpacity = 1.0;
                double secondaryOpacity = 1.0;
                if (drawLayer != null)
                {
                    bool bIsCurLayer = layerSet.LayerNo == GetEnvironment().CurrentLayer && layerSet.LayerType == GetEnvironment().CurrentLayerType;
                    ValueTuple<double, double> opacities = GetDrawOpacities(bIsCurLayer);
                    primaryOpacity = opacities.Item1;
                    secondaryOpacity = opacities.Item2;
                }
                // The blender is disposed at the end of each layer. While it lives, primarySurface
                // and drawSurface point at its polygon and non-polygon targets, and the Draw*
                // calls paint there.
                using (OpacityBlender blender = new OpacityBlender(Surface, layerSurface, auxSurfaceE, clipRect, primaryOpacity, secondaryOpacity))
                {
                    primarySurface = blender.GetPolygonSurface();
                    drawSurface = blender.GetNonPolygonSurface();
                    switch (layerSet.LayerType)
                    {
                        case "PadStack":
                            // Pad stacks are drawn from the shared drawnPadStacks set, not from
                            // layerDatas, which only decides whether the call happens. NC drill
                            // chart rendering skips them.
                            if (layerDatas != null && !isDrawingNcDrillChart)
                                DrawPadStacks(includedPadStack, drawState);
                            break;

                        case "Drill":
                            if (layerDatas != null)
                            {
                                // Drills use the drill layer's color as baseColor rather than the
                                // color of the set's own layer.
                                baseColor = ((AbstractLayer)GetEnvironment().LayerSetting.DrillLayer).Color;
                                DrawDrills(layerDatas, drawState);
                            }
                            break;

                        default:
                        {
                            // The default case covers every other layer type. Only layers whose
                            // SharedName is Electric get visibility switches and net-color
                            // binning; others draw pads, vias, other items and lines whenever a
                            // layer exists.
                            bool is_ele_layer = drawLayer != null && drawLayer.SharedName == "Electric";
                            ElectricLayer electricLayer = is_ele_layer ? drawLayer as ElectricLayer : null;
                            // Per-net bins hold the items of coloured nets, so they can be drawn
                            // after the default-colored items with their net color as baseColor.
                            Dictionary<string, List<AbstractPad>> padStackPadsByNet = new Dictionary<string, List<AbstractPad>>();
                            Dictionary<string, List<AbstractPad>> viaPadsByNet = new Dictionary<string, List<AbstractPad>>();
                            Dictionary<string, List<Route>> routesByNet = new Dictionary<string, List<Route>>();
                            Dictionary<string, List<AbstractData>> routeItemsByNet = new Dictionary<string, List<AbstractData>>();
                            Dictionary<string, List<AbstractData>> copperItemsByNet = new Dictionary<string, List<AbstractData>>();
                            Dictionary<string, List<FillingShape>> fillingShapesByNet = new Dictionary<string, List<FillingShape>>();
                            Dictionary<string, List<AbstractData>> copperAreasByNet = new Dictionary<string, List<AbstractData>>();
                            bool hasPadNetColors = false;
                            bool hasNetColors = false;
                            // Bins are created only for settings with HasColor, so having a bin
                            // means the net has a color; a repeated net name simply replaces its
                            // bin with a new empty one. Both flags are set together, and
                            // routesByNet and routeItemsByNet share keys.
                            if (is_ele_layer && environment != null && environment.NetColorSettings.Settings.Any() && drawingSetting.VisibleNetColorPCB)
                            {
                                foreach (NetColorSetting netColorSetting in environment.NetColorSettings.Settings)
                                {
                                    if (netColorSetting.HasColor)
                                    {
                                        padStackPadsByNet[netColorSetting.NetName] = new List<AbstractPad>();
                                        viaPadsByNet[netColorSetting.NetName] = new List<AbstractPad>();
                                    }
                                }
                                hasPadNetColors = true;
                                foreach (NetColorSetting netColorSetting in environment.NetColorSettings.Settings)
                                {
                                    if (netColorSetting.HasColor)
                                    {
                                        routesByNet[netColorSetting.NetName] = new List<Route>();
                                        routeItemsByNet[netColorSetting.NetName] = new List<AbstractData>();
                                        copperItemsByNet[netColorSetting.NetName] = new List<AbstractData>();
                                        fillingShapesByNet[netColorSetting.NetName] = new List<FillingShape>();
                                        copperAreasByNet[netColorSetting.NetName] = new List<AbstractData>();
                                    }
                                }
                                hasNetColors = true;
                            }
                            List<AbstractPad> padStackPads = new List<AbstractPad>();
                            List<AbstractPad> viaPads = new List<AbstractPad>();
                            List<Route> routes = new List<Route>();
                            List<AbstractData> routeItems = new List<AbstractData>();
                            List<AbstractData> copperItems = new List<AbstractData>();
                            List<FillingShape> fillingShapes = new List<FillingShape>();
                            List<AbstractData> textItems = new List<AbstractData>();
                            List<AbstractData> copperAreas = new List<AbstractData>();
                            List<AbstractData> otherItems = new List<AbstractData>();
                            List<Line> lines = new List<Line>();
                            if (layerDatas != null)
                            {
                                // Each item lands in exactly one list: the net's bin when one
                                // exists, otherwise the default list for its kind. Unhandled kinds
                                // go to otherItems, and dimensions are skipped entirely.
                                foreach (AbstractData data in layerDatas)
                                {
                                    if (data is AbstractDimension)
                                        continue;
                                    switch (data.ItemTypeBit)
                                    {
                                        case PCBItemType.BitType.Line:
                                            lines.Add(data as Line);
                                            break;

                                        case PCBItemType.BitType.RoundPad:
                                        case PCBItemType.BitType.RectPad:
                                        case PCBItemType.BitType.OvalPad:
                                        case PCBItemType.BitType.PolygonPad:
                                        case PCBItemType.BitType.DonutPad:
                                        case PCBItemType.BitType.CustomPad:
                                            // Pads are split by parent: a PadStack parent sends
                                            // the pad to the pad-stack lists, and any other parent
                                            // sends it to the via lists.
                                            if (hasPadNetColors && padStackPadsByNet.ContainsKey(data.SharedNetName))
                                            {
                                                if (data.ParentData.ItemType == PCBItemType.PadStack)
                                                    padStackPadsByNet[data.SharedNetName].Add(data as AbstractPad);
                                                else
                                                    viaPadsByNet[data.SharedNetName].Add(data as AbstractPad);
                                            }
                                            else if (data.ParentData.ItemType == PCBItemType.PadStack)
                                                padStackPads.Add(data as AbstractPad);
                                            else
                                                viaPads.Add(data as AbstractPad);
                                            break;

                                        // Copper text on a coloured net is drawn with the copper
                                        // arcs and circles of that net; without a net bin it stays
                                        // in textItems.
                                        case PCBItemType.BitType.CopperText:
                                            if (hasNetColors && copperItemsByNet.ContainsKey(data.SharedNetName))
                                                copperItemsByNet[data.SharedNetName].Add(data);
                                            else
                                                textItems.Add(data);
                                            break;

                                        case PCBItemType.BitType.FillingShape:
                                            if (hasNetColors && fillingShapesByNet.ContainsKey(data.SharedNetName))
                                                fillingShapesByNet[data.SharedNetName].Add((FillingShape)data);
                                            else
                                                fillingShapes.Add((FillingShape)data);
                                            break;

                                        case PCBItemType.BitType.CopperArc:
                                        case PCBItemType.BitType.CopperCircle:
                                            if (hasNetColors && copperItemsByNet.ContainsKey(data.SharedNetName))
                                                copperItemsByNet[data.SharedNetName].Add(data);
                                            else
                                                copperItems.Add(data);
                                            break;

                                        case PCBItemType.BitType.Plane:
                                            if (hasNetColors && copperAreasByNet.ContainsKey(data.SharedNetName))
                                                copperAreasByNet[data.SharedNetName].Add(data);
                                            else
                                                copperAreas.Add(data);
                                            break;

                                        case PCBItemType.BitType.Route:
                                            if (hasNetColors && routesByNet.ContainsKey(data.SharedNetName))
                                                routesByNet[data.SharedNetName].Add(data as Route);
                                            else
                                                routes.Add(data as Route);
                                            break;

                                        // Teardrops and tapers are tested against routesByNet but
                                        // stored in routeItemsByNet, which has the same keys.
                                        // Either way they end up in the route-item lists, which
                                        // draw before the routes.
                                        case PCBItemType.BitType.Teardrop:
                                        case PCBItemType.BitType.Taper:
                                            if (hasNetColors && routesByNet.ContainsKey(data.SharedNetName))
                                                routeItemsByNet[data.SharedNetName].Add(data);
                                            else
                                                routeItems.Add(data);
                                            break;

                                        default:
                                            otherItems.Add(data);
                                            break;
                                    }
                                }
                            }
                            // Connection is checked when there is no commit core, or when the
                            // commit core does not edit a footprint.
                            bool checkConnection = commitDataCore == null || ((IPCBDataCoreInfo)commitDataCore).EditType != EditType.FootPrint;
                            // Shared-number layers also take pads from padCache, sorted into the
                            // same pad-stack, via and net lists as pads found in layerDatas.
                            if (cachedSharedNumbers.Contains(layerSet.LayerNo))
                            {
                                if (padCache.ContainsKey(layerSet.LayerNo) && padCache[layerSet.LayerNo].ContainsKey(layerSet.LayerType))
                                {
                                    foreach (AbstractPad pad in padCache[layerSet.LayerNo][layerSet.LayerType])
                                    {
                                        if (checkConnection)
                                        {
                                            // A via pad on its own layer is kept even when
                                            // IsConnected is false, if that layer is one of the
                                            // via's two LayerLength ends. Every other pad must be
                                            // connected on this layer.
                                            bool is_lsreno_pad = false;
                                            if (pad.ParentData is ViaStack)
                                            {
                                                LayerLength layerLength = pad.ParentData.GetLayerLength();
                                                if (pad.SharedLayer == layerSet.LayerNo && (layerSet.LayerNo == layerLength.Type1 || layerSet.LayerNo == layerLength.Type2))
                                                    is_lsreno_pad = true;
                                            }
                                            if (!is_lsreno_pad && !pad.IsConnected(layerSet.LayerNo, GetEnvironment()))
                                                continue;
                                        }
                                        if (hasPadNetColors && padStackPadsByNet.ContainsKey(pad.SharedNetName))
                                        {
                                            if (pad.ParentData.ItemType == PCBItemType.PadStack)
                                                padStackPadsByNet[pad.SharedNetName].Add(pad);
                                            else
                                                viaPadsByNet[pad.SharedNetName].Add(pad);
                                        }
                                        else if (pad.ParentData.ItemType == PCBItemType.PadStack)
                                            padStackPads.Add(pad);
                                        else
                                            viaPads.Add(pad);
                                    }
                                }
                            }
                            // Taper objects from the panel data are added for electric layers.
                            // They are looked up by layer number only, so all type lists under
                            // that number are merged into the route items.
                            SafetyNewDictionary<int, Dictionary<string, IList<AbstractData>>> taperObjects = (panelInfo as IPCBDataCore).DataManager.TaperObjects.Objects;
                            if (is_ele_layer && taperObjects.ContainsKey(layerSet.LayerNo))
                            {
                                foreach (IList<AbstractData> taperList in taperObjects[layerSet.LayerNo].Values)
                                {
                                    foreach (AbstractData data in taperList)
                                    {
                                        if (hasNetColors && routesByNet.ContainsKey(data.SharedNetName))
                                            routeItemsByNet[data.SharedNetName].Add(data);
                                        else
                                            routeItems.Add(data);
                                    }
                                }
                            }
                            // Pad-stack pads are drawn in the layer color first, then each
                            // coloured net in its own color. baseColor is set back to the layer
                            // color after each net, so later groups start from it.
                            if (drawLayer != null && (!is_ele_layer || electricLayer.IsVisiblePadStack))
                            {
                                baseColor = drawLayer.Color;
                                fillType = drawLayer.SharedFilledType;
                                DrawPads(padStackPads, drawState);
                                if (padStackPadsByNet.Keys.Count > 0)
                                {
                                    foreach (KeyValuePair<string, List<AbstractPad>> keyValuePair in padStackPadsByNet)
                                    {
                                        string key = keyValuePair.Key;
                                        List<AbstractPad> pads = keyValuePair.Value;
                                        if (pads.Count != 0)
                                        {
                                            uint? color = environment.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                baseColor = color.Value;
                                            DrawPads(pads, drawState);
                                            if (color.HasValue)
                                                baseColor = drawLayer.Color;
                                        }
                                    }
                                }
                            }
                            // Via pads follow the same pattern as pad-stack pads, gated by
                            // IsVisibleViaStack on electric layers.
                            if (drawLayer != null && (!is_ele_layer || electricLayer.IsVisibleViaStack))
                            {
                                baseColor = drawLayer.Color;
                                fillType = drawLayer.SharedFilledType;
                                DrawPads(viaPads, drawState);
                                if (viaPadsByNet.Keys.Count > 0)
                                {
                                    foreach (KeyValuePair<string, List<AbstractPad>> keyValuePair in viaPadsByNet)
                                    {
                                        string key = keyValuePair.Key;
                                        List<AbstractPad> pads = keyValuePair.Value;
                                        if (pads.Count != 0)
                                        {
                                            uint? color = environment.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                baseColor = color.Value;
                                            DrawPads(pads, drawState);
                                            if (color.HasValue)
                                                baseColor = drawLayer.Color;
                                        }
                                    }
                                }
                            }
                            // Copper visibility covers filling shapes, copper arcs and circles,
                            // planes and copper text. Each net-coloured group is drawn after all
                            // the default-coloured ones.
                            if (electricLayer != null && electricLayer.IsVisibleCopper)
                            {
                                fillType = drawLayer.SharedFilledType;
                                baseColor = drawLayer.Color;
                                DrawFillingShape(fillingShapes, drawState, false);
                                if (hasNetColors)
                                {
                                    foreach (KeyValuePair<string, List<FillingShape>> keyValuePair in fillingShapesByNet)
                                    {
                                        string key = keyValuePair.Key;
                                        List<FillingShape> shapes = keyValuePair.Value;
                                        if (shapes.Any())
                                        {
                                            uint? color = environment.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                baseColor = color.Value;
                                            DrawFillingShape(shapes, drawState, false);
                                            if (color.HasValue)
                                                baseColor = drawLayer.Color;
                                        }
                                    }
                                }
                                foreach (AbstractData data in copperItems)
                                    data.Draw(this, layerSet.LayerNo, drawState);
                                foreach (AbstractData data in copperAreas)
                                    data.Draw(this, layerSet.LayerNo, drawState);
                                foreach (AbstractData data in textItems)
                                    data.Draw(this, layerSet.LayerNo, drawState);
                                if (hasNetColors)
                                {
                                    foreach (KeyValuePair<string, List<AbstractData>> keyValuePair in copperItemsByNet)
                                    {
                                        string key = keyValuePair.Key;
                                        List<AbstractData> items = keyValuePair.Value;
                                        if (items.Any())
                                        {
                                            uint? color = environment.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                baseColor = color.Value;
                                            foreach (AbstractData data in items)
                                                data.Draw(this, layerSet.LayerNo, drawState);
                                            if (color.HasValue)
                                                baseColor = drawLayer.Color;
                                        }
                                    }
                                    foreach (KeyValuePair<string, List<AbstractData>> keyValuePair in copperAreasByNet)
                                    {
                                        string key = keyValuePair.Key;
                                        List<AbstractData> items = keyValuePair.Value;
                                        if (items.Any())
                                        {
                                            uint? color = environment.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                baseColor = color.Value;
                                            foreach (AbstractData data in items)
                                                data.Draw(this, layerSet.LayerNo, drawState);
                                            if (color.HasValue)
                                                baseColor = drawLayer.Color;
                                        }
                                    }
                                }
                            }
                            // Route visibility covers teardrops and tapers, which draw before the
                            // routes themselves. baseColor is reset to the layer color between the
                            // two passes, so a net color cannot leak into uncoloured routes.
                            if (electricLayer != null && electricLayer.IsVisibleRoute)
                            {
                                baseColor = drawLayer.Color;
                                foreach (AbstractData data in routeItems)
                                    data.Draw(this, layerSet.LayerNo, drawState);
                                if (hasNetColors)
                                {
                                    foreach (KeyValuePair<string, List<AbstractData>> keyValuePair in routeItemsByNet)
                                    {
                                        string key = keyValuePair.Key;
                                        List<AbstractData> items = keyValuePair.Value;
                                        if (items.Any())
                                        {
                                            uint? color = environment.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                baseColor = color.Value;
                                            foreach (AbstractData data in items)
                                                data.Draw(this, layerSet.LayerNo, drawState);
                                            if (color.HasValue)
                                                baseColor = drawLayer.Color;
                                        }
                                    }
                                }
                                baseColor = drawLayer.Color;
                                DrawRoutes(routes, drawState);
                                if (hasNetColors)
                                {
                                    foreach (KeyValuePair<string, List<Route>> keyValuePair in routesByNet)
                                    {
                                        string key = keyValuePair.Key;
                                        List<Route> netRoutes = keyValuePair.Value;
                                        if (netRoutes.Any())
                                        {
                                            uint? color = environment.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                baseColor = color.Value;
                                            DrawRoutes(netRoutes, drawState);
                                            if (color.HasValue)
                                                baseColor = drawLayer.Color;
                                        }
                                    }
                                }
                            }
                            // Other items and lines use the layer color. On electric layers they
                            // are hidden together with copper; non-electric layers always draw
                            // them.
                            if (drawLayer != null)
                                baseColor = drawLayer.Color;
                            if (!is_ele_layer || electricLayer.IsVisibleCopper)
                            {
                                foreach (AbstractData data in otherItems)
                                    data.Draw(this, layerSet.LayerNo, drawState);
                                if (lines.Any())
                                    DrawLines(lines, drawState);
                            }
                            break;
                        }
                    }
                    // If drawing this layer left highlight pixels in Surface2, they are composed
                    // onto the layer's primary surface. This is blended when this is the current
                    // layer number or either opacity differs from 1.0. Example: the current layer
                    // at 1.0/1.0 still blends, while another layer at 1.0/1.0 does not.
                    if (highlightApplied)
                    {
                        int curLayerNo = environment.CurrentLayer;
                        bool isBlend = curLayerNo.Equals(layerSet.LayerNo) || secondaryOpacity != 1.0 || primaryOpacity != 1.0;
                        if (clippingMode == ClippingModes.Rectangle || clippingMode == ClippingModes.Region)
                        {
                            Rectangle rect = clipRect;
                            this.Layer2Surface(Surface2, primarySurface, isBlend, rect.X, rect.Y, rect.Width, rect.Height);
                        }
                        else
                            this.Layer2Surface(Surface2, primarySurface, isBlend);
                    }
                }
            }

            // After all layers are drawn, the drawing is refreshed and the labels are drawn while
            // the panel surfaces are still installed.
            RefreshDrawing(false);
            DrawAllLabels();
            DrawVisibleLabels();
            // The panel setup is undone in turn: first the item list, then the pad-stack set, the
            // DC registrations, and finally the saved fields.
            RestoreDrawItemList();
            drawnPadStacks.Clear();
            drawnPadStacks.AddRange(oldPadStacks);
            ObjectPool.EndUseHdc(surfaceSelDrawing.Hdc);
            ObjectPool.EndUseHdc(buffer1InPanel.Hdc);
            ObjectPool.EndUseHdc(buffer2InPanel.Hdc);
            ObjectPool.EndUseHdc(highlight_BlackSurface.Hdc);
            ObjectPool.EndUseHdc(highlight_WhiteSurface.Hdc);
            ObjectPool.EndUseHdc(highlight_CalcSurface.Hdc);
            Surface = oldSurface;
            layerSurface = oldLayerSurface;
            auxSurfaceE = oldAuxSurfaceE;
            auxSurfaceB = oldAuxSurfaceB;
            Surface2 = oldSurface2;
            workSurface = oldWorkSurface;
            dataCore = oldDataCore;
            pcbObjects = oldPcbObjects;
            tempData = oldTempData;
            // primarySurface and drawSurface last pointed into the final layer's blender, so both
            // are reset to the restored Surface.
            primarySurface = Surface;
            drawSurface = Surface;
            if (!skipBrushOrigin)
                pcbRenderer = new ElectricOverlayDrawer(this);
            // RestoreState is called while dataCore and the environment are null. Both are
            // reassigned right after, so the engine ends with the data core and environment it had
            // before the call.
            IPCBDataCore keptDataCore = dataCore;
            PCBEnvironment keptEnvironment = GetEnvironment();
            dataCore = null;
            SetEnvironment(null);
            RestoreState();
            dataCore = keptDataCore;
            SetEnvironment(keptEnvironment);
            // Every temporary surface except surfaceSelDrawing is disposed here. surfaceSelDrawing
            // is returned so the caller can place it with the offsets.
            buffer1InPanel.Dispose();
            buffer2InPanel.Dispose();
            highlight_WhiteSurface.Dispose();
            highlight_BlackSurface.Dispose();
            highlight_CalcSurface.Dispose();
            return new PanelSurfaceSet()
            {
                Surface = surfaceSelDrawing,
                OffsetX = offsetX,
                OffsetY = offsetY
            };
        }
    }
}
