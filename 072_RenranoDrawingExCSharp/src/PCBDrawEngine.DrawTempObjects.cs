/*
 * Draws the contents of a temporary-data manager over the PCB view, one layer at a time, into the
 * engine's work surface. When a paste runs in simple drawing mode, the whole job is handed to the
 * rectangle renderer instead. Otherwise the work surface is cleared to the shadow colour and the
 * passed managers are parked in fields for the draw helpers. Then, for each layer set, an
 * OpacityBlender scope is opened, the layer's objects are sorted into buckets by kind and per-net
 * colour, and the buckets are drawn in a fixed order. Move-related objects, navigation targets,
 * labels, rats, measures and custom move navigation follow, and the parked fields are cleared at
 * the end. baseColor, fillType, maskSurface, overlaySurface2 and highlightApplied are shared with
 * the draw helpers and are swapped repeatedly along the way.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Renrano.Drawing.Ex.CSharp;
using AbstractData = Renrano.Data.PCB.AbstractData;
using Line = Renrano.Data.PCB.Line;
using NavigationObject = Renrano.Data.PCB.NavigationObject;
using Rectangle = System.Drawing.Rectangle;


namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {

        #region IPCBDrawEngine methods

        /// <summary>
        /// The data, environment and temp-data arguments are assigned to fields before
        /// RefreshDrawContext and any drawing, because helpers such as GetEnvironment, DrawRats and
        /// DrawMeasures run after them. The fields are set back to null once drawing ends. Both
        /// early returns exit before any of these fields are assigned, so those paths leave the
        /// fields as they were.
        /// </summary>
        public void DrawTempObjects(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager, StackViaMap stack_via_map)
        {
            // The paste-mode check comes before any clearing or field assignment. The rectangle
            // renderer therefore takes over the whole call, including the surface clear.
            if (core != null && core.CommandManager.CurrentType == PCBDetailCmdExecuteType.PASTE && environments != null && environments.TempEnv.SimpleDrawingPasteMode)
            {
                this.DrawTempObjectsAsAnRectangle(core, environments, data_manager, temp_data_manager, stack_via_map);
                return;
            }
            // When skipBrushOrigin is set and the temp manager holds no objects, navigation
            // objects or measures, the method returns before the work surface is cleared. The
            // surface keeps whatever it already held.
            if (this.skipBrushOrigin && !temp_data_manager.Objects.ExistAnyObject && !temp_data_manager.NavigationObjects.Any() && !temp_data_manager.Measures.Any())
                return;
            // In None and FadeOutWithoutMovement the whole work surface is reset to the shadow
            // colour. Every other mode resets only the clipping rectangle, converted to drawing
            // coordinates.
            switch (this.clippingMode)
            {
                case PCBDrawEngine.ClippingModes.None:
                case PCBDrawEngine.ClippingModes.FadeOutWithoutMovement:
                    this.workSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
                    break;
                default:
                    {
                        Rectangle drawing = DrawingDefinitions.ToDrawing(this.GetClippingRect());
                        this.workSurface.Graphics.SetClip(drawing);
                        this.workSurface.Graphics.Clear(OpacityBlender.GetShadowColor());
                        // The clip is reset right after the clear. Without this, every later draw
                        // on the same Graphics would stay confined to the clipping rectangle.
                        this.workSurface.Graphics.ResetClip();
                        break;
                    }
            }
            // These references are borrowed only for the length of this call and are nulled again
            // at the end of the method.
            this.stackViaMap = stack_via_map;
            this.SetEnvironment(environments);
            this.pcbObjects = data_manager;
            this.tempData = temp_data_manager;
            this.dataCore = core;
            // Runs only after the environment and data fields above are assigned, so it works with
            // this call's environment and data.
            this.RefreshDrawContext(true);
            // area is in data coordinates (RectangleL). It is used to clip the pad, layer and
            // taper lists, to test move-related objects for intersection, and to bound the rats
            // and measures.
            RectangleL area = this.GetOverlayBounds();
            // The shared numbers of all electrical physical layers are collected here. Example:
            // SharedNo values {1, 2, 3, 255} leave {2, 3} after the removals below, and
            // List.Remove on a missing value does nothing. Only the layer numbers that remain
            // receive the extra pads gathered further down, while pads of layer 1 or byte.MaxValue
            // come from the layer items themselves.
            List<int> electricLayerIDs = new List<int>();
            foreach (AbstractPhysicalLayer electricalPhysicalLayer in this.GetEnvironment().LayerSetting.ElectricalPhysicalLayers)
                electricLayerIDs.Add(electricalPhysicalLayer.SharedNo);
            electricLayerIDs.Remove(1);
            electricLayerIDs.Remove(byte.MaxValue);
            electricLayerIDs.Remove(0);
            electricLayerIDs.Remove(-1);
            AbstractDataDictionary tempObjects = temp_data_manager.Objects;
            // The layer objects form a two-level map: the outer key is the layer number and the
            // inner key is the layer-type string, such as "Electric", "PadStack" or "Drill".
            Dictionary<int, Dictionary<string, IList<AbstractData>>> layerObjects = tempObjects.LayerObjects;
            Dictionary<int, Dictionary<string, List<AbstractPad>>> nodeGroup_layerPads = (Dictionary<int, Dictionary<string, List<AbstractPad>>>)null;
            // Only one pad source is prepared. A PcbPadABList yields a clipped snapshot in
            // padsOfClipping. Any other pad collection is regrouped by BuildElectricPadMapFromData
            // into nodeGroup_layerPads, keyed by layer number and then layer type.
            PcbPadABList pcbabList = tempObjects.Pads as PcbPadABList;
            IList<AbstractData> padsOfClipping = (IList<AbstractData>)null;
            if (pcbabList != null)
            {
                // ToArray is taken between BeginClip and EndClip with the overlay bounds, so the
                // snapshot is captured while the list is clipped to area. EndClip follows at once,
                // so the pad list is not left in its clipped state.
                pcbabList.BeginClip(area.X, area.Y, area.Right, area.Bottom);
                padsOfClipping = (IList<AbstractData>)pcbabList.ToArray<AbstractPad>();
                pcbabList.EndClip();
            }
            else
                nodeGroup_layerPads = this.BuildElectricPadMapFromData(tempObjects);
            // Every layer set returned here gets its own blender pass, even when the temp data
            // holds nothing for it.
            IList<LayerSet> targets = (IList<LayerSet>)this.BuildLayerSets(true);
            // The two-level layer map is flattened into (LayerNo, LayerType) pairs. Example: {2:
            // {"Electric": ..., "Silk": ...}, 5: {"Drill": ...}} gives {(2, Electric), (2, Silk),
            // (5, Drill)}. A pair is present whenever its type key exists, even if the list is
            // empty. Only these layers get their opacities from GetDrawOpacities; all other layers
            // stay at 1.0.
            HashSet<LayerSet> layersToScaleUp = layerObjects.SelectMany<KeyValuePair<int, Dictionary<string, IList<AbstractData>>>, KeyValuePair<string, IList<AbstractData>>, LayerSet>((Func<KeyValuePair<int, Dictionary<string, IList<AbstractData>>>, IEnumerable<KeyValuePair<string, IList<AbstractData>>>>)(pd => (IEnumerable<KeyValuePair<string, IList<AbstractData>>>)pd.Value), (Func<KeyValuePair<int, Dictionary<string, IList<AbstractData>>>, KeyValuePair<string, IList<AbstractData>>, LayerSet>)((pd, osd) => new LayerSet { LayerNo = pd.Key, LayerType = osd.Key })).ToHashSet<LayerSet>();
            // The clipping rectangle is converted once and reused for every OpacityBlender and for
            // the Layer2Surface calls in clipped modes.
            Rectangle rectangle = DrawingDefinitions.ToDrawing(this.GetClippingRect());
            foreach (LayerSet layerSet in (IEnumerable<LayerSet>)targets)
            {
                // The draw item carries the target so that its MatchesTarget method can serve as
                // the predicate when layersToScaleUp is searched.
                PCBDrawEngine.LayerSetDrawItem layerItem = new PCBDrawEngine.LayerSetDrawItem();
                layerItem.target = layerSet;
                // layer is null when the setting has no layer for this number and type. Colour and
                // fill assignments below are guarded by null checks on layer.
                AbstractLayer layer = this.GetEnvironment().LayerSetting.GetLayer(layerItem.target.LayerNo, layerItem.target.LayerType);
                DrawingDefinitions.String2FilledType(layer != null ? ((object)layer.SharedFilledType).ToString() : (string)null);
                // layerItems can be null. Every branch of the switch below checks it before
                // iterating.
                IList<AbstractData> layerItems = layerObjects.At<int, Dictionary<string, IList<AbstractData>>>(layerItem.target.LayerNo).At<string, IList<AbstractData>>(layerItem.target.LayerType);
                PcbABList pcbabList1 = layerItems as PcbABList;
                // When the layer list is a PcbABList, it is clipped to area for the whole
                // iteration unless skipBrushOrigin is set. The matching EndClip is inside the
                // blender scope, after the highlight composite.
                if (pcbabList1 != null && !this.skipBrushOrigin)
                    ((BreadcrumbList<AbstractData>)pcbabList1).BeginClip(area.X, area.Y, area.Right, area.Bottom);
                // The default of 1.0 is kept when the layer is not in layersToScaleUp or has no
                // layer definition.
                double primaryOpacity = 1.0;
                double secondaryOpacity = 1.0;
                if (layersToScaleUp.Any<LayerSet>(new Func<LayerSet, bool>(layerItem.MatchesTarget)) && layer != null)
                {
                    // Both the number and the type must match the environment's current layer. The
                    // same number with a different type counts as not current.
                    bool isCurrentLayer = layerItem.target.LayerNo == this.GetEnvironment().CurrentLayer && layerItem.target.LayerType == this.GetEnvironment().CurrentLayerType;
                    (double layerPrimaryOpacity, double layerSecondaryOpacity) = this.GetDrawOpacities(isCurrentLayer);
                    primaryOpacity = layerPrimaryOpacity;
                    secondaryOpacity = layerSecondaryOpacity;
                }
                // Each layer gets a fresh blender built from the work, layer and auxiliary
                // surfaces. maskSurface and overlaySurface2 are pointed at the blender's polygon
                // and non-polygon surfaces, so every draw in this iteration lands there until the
                // scope is disposed.
                using (OpacityBlender scope = new OpacityBlender(this.workSurface, this.layerSurface, this.auxSurfaceE, rectangle, primaryOpacity, secondaryOpacity))
                {
                    this.maskSurface = scope.GetPolygonSurface();
                    this.overlaySurface2 = scope.GetNonPolygonSurface();
                    // A highlight left by an earlier layer is wiped from Surface2, either entirely
                    // or only inside the clipping rectangle. The flag is reset afterwards, so the
                    // check after drawing reflects only this layer's draws.
                    if (this.highlightApplied)
                    {
                        switch (this.clippingMode)
                        {
                            case PCBDrawEngine.ClippingModes.None:
                            case PCBDrawEngine.ClippingModes.FadeOutWithoutMovement:
                                this.Surface2.Clear(0u);
                                break;
                            default:
                                Rectangle layerSurfaceTargetRect = rectangle;
                                this.Surface2.Clear(0u, layerSurfaceTargetRect);
                                break;
                        }
                        this.highlightApplied = false;
                    }
                    // The layer-type string picks the drawing path. PadStack, Panel and Drill
                    // layers each have a dedicated path, and every other type goes through the
                    // per-net sorting in the default branch.
                    switch (layerItem.target.LayerType)
                    {
                        case "PadStack":
                            if (layerItems != null)
                            {
                                // Items are converted with "as", so any item that is not a
                                // PadStack ends up as a null entry in the list passed to
                                // DrawPadStacks.
                                List<PadStack> padStackList = new List<PadStack>();
                                foreach (AbstractData abstractData in (IEnumerable<AbstractData>)layerItems)
                                    padStackList.Add(abstractData as PadStack);
                                // The list is still built while the NC drill chart is being drawn,
                                // but drawing stops at this point and no pad stacks are drawn.
                                if (this.isDrawingNcDrillChart)
                                    break;
                                this.DrawPadStacks(padStackList, DrawState.DRAWN);
                                break;
                            }
                            break;
                        case "Panel":
                            if (layerItems != null)
                            {
                                foreach (AbstractData abstractData in (IEnumerable<AbstractData>)layerItems)
                                    this.DrawPanel(abstractData as Panel, DrawState.DRAWN);
                                break;
                            }
                            break;
                        case "Drill":
                            if (layerItems != null)
                            {
                                // Only AbstractDrill items are kept. The drill layer's colour is
                                // set as baseColor before DrawDrills, because the layer looked up
                                // for this target is not used on this path.
                                List<AbstractData> abstractDataList = new List<AbstractData>();
                                foreach (AbstractData abstractData in (IEnumerable<AbstractData>)layerItems)
                                {
                                    if (abstractData is AbstractDrill)
                                        abstractDataList.Add(abstractData);
                                }
                                this.baseColor = ((AbstractLayer)this.GetEnvironment().LayerSetting.DrillLayer).Color;
                                this.DrawDrills(abstractDataList, DrawState.DRAWN);
                                break;
                            }
                            break;
                        default:
                            // Per-net colouring applies only to layers whose SharedName is
                            // "Electric". electricLayer is non-null only in that case, and the filling,
                            // plane, via, taper and route blocks depend on it.
                            bool targerObjectIsElectricLayer = layer != null && layer.SharedName == "Electric";
                            // A layer named "Electric" that is not an ElectricLayer still counts
                            // as electric for the bucket set-up and the taper lookup. However, it
                            // skips the filling, plane, via and route passes that check
                            // electricLayer.
                            ElectricLayer electricLayer = ((ElectricLayer)null);
                            if (targerObjectIsElectricLayer && layer != null)
                                electricLayer = layer as ElectricLayer;
                            Dictionary<string, List<AbstractPad>> padStackPadsByNet = new Dictionary<string, List<AbstractPad>>();
                            Dictionary<string, List<AbstractPad>> viaPadsByNet = new Dictionary<string, List<AbstractPad>>();
                            Dictionary<string, List<Route>> routesByNet = new Dictionary<string, List<Route>>();
                            Dictionary<string, List<AbstractData>> arcRoutesByNet = new Dictionary<string, List<AbstractData>>();
                            Dictionary<string, List<AbstractData>> thermalsAndPlanesByNet = new Dictionary<string, List<AbstractData>>();
                            Dictionary<string, List<FillingShape>> fillingShapesByNet = new Dictionary<string, List<FillingShape>>();
                            Dictionary<string, List<AbstractData>> viasByNet = new Dictionary<string, List<AbstractData>>();
                            bool containsPerNetSettings = false;
                            bool hasNetColorBuckets = false;
                            // A bucket is created for every net that has a colour, for each object
                            // kind. An object goes into a net bucket only when its net name is a
                            // key, so nets without a colour fall through to the default lists drawn
                            // in the layer colour. containsPerNetSettings gates the sorting, and
                            // hasNetColorBuckets gates the per-net passes for fillings, planes and
                            // vias.
                            if (targerObjectIsElectricLayer && environments != null && environments.NetColorSettings.Settings.Any<NetColorSetting>() && this.drawingSetting.VisibleNetColorPCB)
                            {
                                // Assigning through the indexer means a net name that appears
                                // twice ends up with a single empty bucket. Both flags are set to
                                // true even if no setting has a colour. In that case the
                                // dictionaries stay empty and every per-net pass draws nothing.
                                foreach (NetColorSetting setting in environments.NetColorSettings.Settings)
                                {
                                    if (setting.HasColor)
                                    {
                                        padStackPadsByNet[setting.NetName] = new List<AbstractPad>();
                                        viaPadsByNet[setting.NetName] = new List<AbstractPad>();
                                    }
                                }
                                containsPerNetSettings = true;
                                foreach (NetColorSetting setting in environments.NetColorSettings.Settings)
                                {
                                    if (setting.HasColor)
                                    {
                                        routesByNet[setting.NetName] = new List<Route>();
                                        arcRoutesByNet[setting.NetName] = new List<AbstractData>();
                                        thermalsAndPlanesByNet[setting.NetName] = new List<AbstractData>();
                                        fillingShapesByNet[setting.NetName] = new List<FillingShape>();
                                        viasByNet[setting.NetName] = new List<AbstractData>();
                                    }
                                }
                                hasNetColorBuckets = true;
                            }
                            // These lists hold objects whose net has no coloured bucket, or all
                            // objects when per-net colouring is off. They are drawn in the layer
                            // colour.
                            List<AbstractPad> padStackPads = new List<AbstractPad>();
                            List<AbstractPad> viaPads = new List<AbstractPad>();
                            List<Route> plainRoutes = new List<Route>();
                            List<AbstractData> arcRoutes = new List<AbstractData>();
                            List<AbstractData> otherObjects = new List<AbstractData>();
                            List<FillingShape> fillingShapes = new List<FillingShape>();
                            List<AbstractData> planes = new List<AbstractData>();
                            List<AbstractData> vias = new List<AbstractData>();
                            List<AbstractData> thermals = new List<AbstractData>();
                            List<Line> lines = new List<Line>();
                            new List<AbstractData>();
                            if (layerItems != null)
                            {
                                foreach (AbstractData abstractData in (IEnumerable<AbstractData>)layerItems)
                                {
                                    // Loose objects skip both visibility checks. For other
                                    // objects, mount points depend on mount-point layer visibility
                                    // and everything else on this target layer's visibility.
                                    if (!this.IsLooseObject(abstractData))
                                    {
                                        if (abstractData.ItemTypeBit == PCBItemType.BitType.MountPoint)
                                        {
                                            if (!this.GetEnvironment().LayerSetting.IsVisibleMountPointLayer())
                                                continue;
                                        }
                                        else if (!this.IsLayerVisible(layerItem.target.LayerNo, layerItem.target.LayerType))
                                            continue;
                                    }
                                    // An object is dropped when its own ID or its direct parent's
                                    // ID is listed in NonDrawObjectIds.
                                    if (!environments.NonDrawObjectIds.Contains(abstractData.ID) && (abstractData.ParentData == null || !environments.NonDrawObjectIds.Contains(abstractData.ParentData.ID)))
                                    {
                                        // Every handled kind ends in continue. Only kinds that
                                        // match no case fall through to otherObjects.
                                        switch (abstractData.ItemTypeBit)
                                        {
                                            case PCBItemType.BitType.Line:
                                                lines.Add(abstractData as Line);
                                                continue;
                                            case PCBItemType.BitType.CirclePad:
                                            case PCBItemType.BitType.RectanglePad:
                                            case PCBItemType.BitType.OvalPad:
                                            case PCBItemType.BitType.SquarePad:
                                            case PCBItemType.BitType.PolygonPad:
                                            case PCBItemType.BitType.CustomPad:
                                                // A pad is kept only when it has a parent and the
                                                // target is layer 1 or byte.MaxValue; other pads are
                                                // skipped. A PadStack parent sends it to the
                                                // pad-stack lists, and any other parent type sends
                                                // it to the via-pad lists.
                                                if (abstractData.ParentData != null && (layerItem.target.LayerNo == 1 || layerItem.target.LayerNo == byte.MaxValue))
                                                {
                                                    // Only the pad-stack dictionary's keys are checked.
                                                    // This is enough because the via-pad dictionary gets
                                                    // the same keys in the same loop.
                                                    if (containsPerNetSettings && padStackPadsByNet.ContainsKey(abstractData.SharedDisplayNetName))
                                                    {
                                                        if (abstractData.ParentData.ItemType == PCBItemType.PadStack)
                                                        {
                                                            padStackPadsByNet[abstractData.SharedDisplayNetName].Add(abstractData as AbstractPad);
                                                            continue;
                                                        }
                                                        viaPadsByNet[abstractData.SharedDisplayNetName].Add(abstractData as AbstractPad);
                                                        continue;
                                                    }
                                                    if (abstractData.ParentData.ItemType == PCBItemType.PadStack)
                                                    {
                                                        padStackPads.Add(abstractData as AbstractPad);
                                                        continue;
                                                    }
                                                    viaPads.Add(abstractData as AbstractPad);
                                                    continue;
                                                }
                                                continue;
                                            case PCBItemType.BitType.Thermal:
                                                // A thermal is grouped by its parent's net name, not
                                                // its own. A thermal without a parent always goes to
                                                // the default thermals list.
                                                if (containsPerNetSettings && abstractData.ParentData != null && thermalsAndPlanesByNet.ContainsKey(abstractData.ParentData.SharedDisplayNetName))
                                                {
                                                    thermalsAndPlanesByNet[abstractData.ParentData.SharedDisplayNetName].Add(abstractData);
                                                    continue;
                                                }
                                                thermals.Add(abstractData);
                                                continue;
                                            case PCBItemType.BitType.FillingShape:
                                                if (containsPerNetSettings && fillingShapesByNet.ContainsKey(abstractData.SharedDisplayNetName))
                                                {
                                                    fillingShapesByNet[abstractData.SharedDisplayNetName].Add((FillingShape)abstractData);
                                                    continue;
                                                }
                                                fillingShapes.Add((FillingShape)abstractData);
                                                continue;
                                            // Planes and copper areas share the net bucket with
                                            // thermals. When coloured, all three are drawn
                                            // together in a single per-net pass.
                                            case PCBItemType.BitType.Plane:
                                            case PCBItemType.BitType.CopperArea:
                                                if (containsPerNetSettings && thermalsAndPlanesByNet.ContainsKey(abstractData.SharedDisplayNetName))
                                                {
                                                    thermalsAndPlanesByNet[abstractData.SharedDisplayNetName].Add(abstractData);
                                                    continue;
                                                }
                                                planes.Add(abstractData);
                                                continue;
                                            case PCBItemType.BitType.Via:
                                                if (containsPerNetSettings && viasByNet.ContainsKey(abstractData.SharedDisplayNetName))
                                                {
                                                    viasByNet[abstractData.SharedDisplayNetName].Add(abstractData);
                                                    continue;
                                                }
                                                vias.Add(abstractData);
                                                continue;
                                            case PCBItemType.BitType.Route:
                                                if (containsPerNetSettings && routesByNet.ContainsKey(abstractData.SharedDisplayNetName))
                                                {
                                                    routesByNet[abstractData.SharedDisplayNetName].Add(abstractData as Route);
                                                    continue;
                                                }
                                                plainRoutes.Add(abstractData as Route);
                                                continue;
                                            // Arc, taper and teardrop routes are tested against
                                            // the routesByNet keys but stored in arcRoutesByNet.
                                            // Both dictionaries are filled in the same loop, so
                                            // they have the same keys.
                                            case PCBItemType.BitType.ArcRoute:
                                            case PCBItemType.BitType.TaperRoute:
                                            case PCBItemType.BitType.TearDrop:
                                                if (containsPerNetSettings && routesByNet.ContainsKey(abstractData.SharedDisplayNetName))
                                                {
                                                    arcRoutesByNet[abstractData.SharedDisplayNetName].Add(abstractData);
                                                    continue;
                                                }
                                                arcRoutes.Add(abstractData);
                                                continue;
                                        }
                                        otherObjects.Add(abstractData);
                                    }
                                }
                            }
                            // Only layers whose number survived the removals above and whose type
                            // is "Electric" take these pads. On the snapshot path, the whole
                            // clipped pad array is added for each such layer. On the map path,
                            // only the pads grouped under this layer's number and type are added.
                            if (electricLayerIDs.Contains(layerItem.target.LayerNo) && layerItem.target.LayerType == "Electric")
                            {
                                if (padsOfClipping != null)
                                {
                                    foreach (AbstractData abstractData in (IEnumerable<AbstractData>)padsOfClipping)
                                    {
                                        if (containsPerNetSettings && padStackPadsByNet.ContainsKey(abstractData.SharedDisplayNetName))
                                        {
                                            if (abstractData.ParentData.ItemType == PCBItemType.PadStack)
                                                padStackPadsByNet[abstractData.SharedDisplayNetName].Add(abstractData as AbstractPad);
                                            else
                                                viaPadsByNet[abstractData.SharedDisplayNetName].Add(abstractData as AbstractPad);
                                        }
                                        else if (abstractData.ParentData.ItemType == PCBItemType.PadStack)
                                            padStackPads.Add(abstractData as AbstractPad);
                                        else
                                            viaPads.Add(abstractData as AbstractPad);
                                    }
                                }
                                else if (nodeGroup_layerPads.ContainsKey(layerItem.target.LayerNo) && nodeGroup_layerPads[layerItem.target.LayerNo].ContainsKey(layerItem.target.LayerType))
                                {
                                    // The map path runs only when the map has an entry for both
                                    // this layer number and this type. Otherwise no extra pads are
                                    // added.
                                    foreach (AbstractPad abstractPad in nodeGroup_layerPads[layerItem.target.LayerNo][layerItem.target.LayerType])
                                    {
                                        if (containsPerNetSettings && padStackPadsByNet.ContainsKey(abstractPad.SharedDisplayNetName))
                                        {
                                            if (abstractPad.ParentData.ItemType == PCBItemType.PadStack)
                                                padStackPadsByNet[abstractPad.SharedDisplayNetName].Add(abstractPad);
                                            else
                                                viaPadsByNet[abstractPad.SharedDisplayNetName].Add(abstractPad);
                                        }
                                        else if (abstractPad.ParentData.ItemType == PCBItemType.PadStack)
                                            padStackPads.Add(abstractPad);
                                        else
                                            viaPads.Add(abstractPad);
                                    }
                                }
                            }
                            // Taper objects for this layer number are gathered from every type key
                            // on that layer and added to the arc-route lists. They are therefore
                            // drawn with the arc routes, in either the layer colour or their net's
                            // colour.
                            SafetyNewDictionary<int, Dictionary<string, IList<AbstractData>>> taperObjects = temp_data_manager.TaperObjects.Objects;
                            if (targerObjectIsElectricLayer && ((Dictionary<int, Dictionary<string, IList<AbstractData>>>)taperObjects).ContainsKey(layerItem.target.LayerNo))
                            {
                                foreach (IList<AbstractData> taperList in ((IDictionary<string, IList<AbstractData>>)taperObjects[layerItem.target.LayerNo]).Values)
                                {
                                    // Each taper list that is a PcbABList is clipped to area only
                                    // while it is being read, then released straight away.
                                    PcbABList pcbabList2 = taperList as PcbABList;
                                    if (pcbabList2 != null)
                                        ((BreadcrumbList<AbstractData>)pcbabList2).BeginClip(area.X, area.Y, area.Right, area.Bottom);
                                    foreach (AbstractData abstractData in (IEnumerable<AbstractData>)taperList)
                                    {
                                        if (containsPerNetSettings && routesByNet.ContainsKey(abstractData.SharedDisplayNetName))
                                            arcRoutesByNet[abstractData.SharedDisplayNetName].Add(abstractData);
                                        else
                                            arcRoutes.Add(abstractData);
                                    }
                                    if (pcbabList2 != null)
                                        ((BreadcrumbList<AbstractData>)pcbabList2).EndClip();
                                }
                            }
                            // Pad-stack pads are drawn first in the layer colour, then one pass
                            // per coloured net. Example: net "GND" with a colour sets baseColor to
                            // it, draws that net's pads, and restores layer.Color before the next
                            // net. When GetColor returns no value, the bucket is drawn in the
                            // layer colour.
                            if (layer != null)
                            {
                                this.baseColor = layer.Color;
                                this.fillType = layer.SharedFilledType;
                                this.DrawPads(padStackPads, DrawState.DRAWN);
                                Dictionary<string, List<AbstractPad>> coloredPadStackPads = padStackPadsByNet;
                                if (((Dictionary<string, List<AbstractPad>>)coloredPadStackPads).Keys.Count > 0)
                                {
                                    foreach (KeyValuePair<string, List<AbstractPad>> keyValuePair in coloredPadStackPads)
                                    {
                                        string key = keyValuePair.Key;
                                        List<AbstractPad> pads = keyValuePair.Value;
                                        if (pads.Count != 0)
                                        {
                                            uint? color = environments.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                this.baseColor = color.Value;
                                            this.DrawPads(pads, DrawState.DRAWN);
                                            if (color.HasValue)
                                                this.baseColor = layer.Color;
                                        }
                                    }
                                }
                            }
                            // Via pads follow the same default-then-per-net pattern as pad-stack
                            // pads, with baseColor and fillType set again from the layer first.
                            if (layer != null)
                            {
                                this.baseColor = layer.Color;
                                this.fillType = layer.SharedFilledType;
                                this.DrawPads(viaPads, DrawState.DRAWN);
                                Dictionary<string, List<AbstractPad>> coloredViaPads = viaPadsByNet;
                                if (((Dictionary<string, List<AbstractPad>>)coloredViaPads).Keys.Count > 0)
                                {
                                    foreach (KeyValuePair<string, List<AbstractPad>> keyValuePair in coloredViaPads)
                                    {
                                        string key = keyValuePair.Key;
                                        List<AbstractPad> pads = keyValuePair.Value;
                                        if (pads.Count != 0)
                                        {
                                            uint? color = environments.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                this.baseColor = color.Value;
                                            this.DrawPads(pads, DrawState.DRAWN);
                                            if (color.HasValue)
                                                this.baseColor = layer.Color;
                                        }
                                    }
                                }
                            }
                            // Only ElectricLayer targets reach this block. Filling shapes are
                            // drawn first, and then the uncoloured planes and vias in the layer
                            // colour restored by the filling pass.
                            if (electricLayer != null)
                            {
                                this.fillType = layer.SharedFilledType;
                                this.baseColor = layer.Color;
                                this.DrawFillingShape(fillingShapes, DrawState.DRAWN, false);
                                if (hasNetColorBuckets)
                                {
                                    foreach (KeyValuePair<string, List<FillingShape>> keyValuePair in fillingShapesByNet)
                                    {
                                        string key = keyValuePair.Key;
                                        List<FillingShape> fillingShapeList = keyValuePair.Value;
                                        if (fillingShapeList.Any<FillingShape>())
                                        {
                                            uint? color = environments.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                this.baseColor = color.Value;
                                            this.DrawFillingShape(fillingShapeList, DrawState.DRAWN, false);
                                            if (color.HasValue)
                                                this.baseColor = layer.Color;
                                        }
                                    }
                                }
                                // Planes and vias draw themselves with the target layer number,
                                // using the fill type and colour set just above.
                                foreach (AbstractData abstractData in planes)
                                    abstractData.Draw((IPCBDrawEngine)this, layerItem.target.LayerNo, DrawState.DRAWN);
                                foreach (AbstractData abstractData in vias)
                                    abstractData.Draw((IPCBDrawEngine)this, layerItem.target.LayerNo, DrawState.DRAWN);
                                // The per-net thermal and plane passes run before the per-net via
                                // passes. Each pass swaps baseColor and then restores layer.Color.
                                if (hasNetColorBuckets)
                                {
                                    foreach (KeyValuePair<string, List<AbstractData>> keyValuePair in thermalsAndPlanesByNet)
                                    {
                                        string key = keyValuePair.Key;
                                        List<AbstractData> netItems = keyValuePair.Value;
                                        if (netItems.Any<AbstractData>())
                                        {
                                            uint? color = environments.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                this.baseColor = color.Value;
                                            foreach (AbstractData abstractData in netItems)
                                                abstractData.Draw((IPCBDrawEngine)this, layerItem.target.LayerNo, DrawState.DRAWN);
                                            if (color.HasValue)
                                                this.baseColor = layer.Color;
                                        }
                                    }
                                    foreach (KeyValuePair<string, List<AbstractData>> keyValuePair in viasByNet)
                                    {
                                        string key = keyValuePair.Key;
                                        List<AbstractData> netItems = keyValuePair.Value;
                                        if (netItems.Any<AbstractData>())
                                        {
                                            uint? color = environments.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                this.baseColor = color.Value;
                                            foreach (AbstractData abstractData in netItems)
                                                abstractData.Draw((IPCBDrawEngine)this, layerItem.target.LayerNo, DrawState.DRAWN);
                                            if (color.HasValue)
                                                this.baseColor = layer.Color;
                                        }
                                    }
                                }
                            }
                            // Arc routes, including the taper objects added above, are drawn
                            // before straight routes. The per-net loops need no flag check,
                            // because the dictionaries stay empty when per-net colouring is off.
                            if (electricLayer != null)
                            {
                                this.baseColor = layer.Color;
                                foreach (AbstractData abstractData in arcRoutes)
                                    abstractData.Draw((IPCBDrawEngine)this, layerItem.target.LayerNo, DrawState.DRAWN);
                                foreach (KeyValuePair<string, List<AbstractData>> keyValuePair in arcRoutesByNet)
                                {
                                    string key = keyValuePair.Key;
                                    List<AbstractData> netItems = keyValuePair.Value;
                                    if (netItems.Any<AbstractData>())
                                    {
                                        uint? color = environments.NetColorSettings.GetColor(key);
                                        if (color.HasValue)
                                            this.baseColor = color.Value;
                                        foreach (AbstractData abstractData in netItems)
                                            abstractData.Draw((IPCBDrawEngine)this, layerItem.target.LayerNo, DrawState.DRAWN);
                                        if (color.HasValue)
                                            this.baseColor = layer.Color;
                                    }
                                }
                                // baseColor is reset to the layer colour before the plain routes,
                                // so that a net colour cannot carry over from the arc-route
                                // passes.
                                this.baseColor = layer.Color;
                                this.DrawRoutes(plainRoutes, DrawState.DRAWN);
                                foreach (KeyValuePair<string, List<Route>> keyValuePair in routesByNet)
                                {
                                    string key = keyValuePair.Key;
                                    List<Route> routeList = keyValuePair.Value;
                                    if (routeList.Any<Route>())
                                    {
                                        uint? color = environments.NetColorSettings.GetColor(key);
                                        if (color.HasValue)
                                            this.baseColor = color.Value;
                                        this.DrawRoutes(routeList, DrawState.DRAWN);
                                        if (color.HasValue)
                                            this.baseColor = layer.Color;
                                    }
                                }
                            }
                            // Leftover objects and lines use the layer colour. fillType is
                            // whatever the last electric or pad pass left, because it is not reset
                            // here.
                            if (layer != null)
                            {
                                this.baseColor = layer.Color;
                            }
                            foreach (AbstractData abstractData in otherObjects)
                                abstractData.Draw((IPCBDrawEngine)this, layerItem.target.LayerNo, DrawState.DRAWN);
                            if (lines.Any<Line>())
                                this.DrawLines(lines, DrawState.DRAWN);
                            // Thermals are drawn last, with the layer's fill type and colour. The
                            // break ends the default branch.
                            if (thermals.Any<AbstractData>())
                            {
                                this.fillType = layer.SharedFilledType;
                                this.baseColor = layer.Color;
                                foreach (AbstractData abstractData in thermals)
                                    abstractData.Draw((IPCBDrawEngine)this, layerItem.target.LayerNo, DrawState.DRAWN);
                                break;
                            }
                            break;
                    }
                    // When drawing on this layer set highlightApplied, Surface2 is merged into the
                    // polygon surface. The bitmap filter is used when the layer number equals the
                    // current layer (the type is not compared) or when either opacity differs from
                    // 1.0. Example: current layer 2, target (2, "Silk"), both opacities 1.0 gives
                    // a filter value of true.
                    if (this.highlightApplied)
                    {
                        int currentLayerNo = environments.CurrentLayer;
                        bool isTransparent = currentLayerNo.Equals(layerItem.target.LayerNo) || secondaryOpacity != 1.0 || primaryOpacity != 1.0;
                        bool useBitmapFilter = isTransparent;
                        switch (this.clippingMode)
                        {
                            case PCBDrawEngine.ClippingModes.None:
                            case PCBDrawEngine.ClippingModes.FadeOutWithoutMovement:
                                this.Layer2Surface(this.Surface2, this.maskSurface, useBitmapFilter);
                                break;
                            default:
                                Rectangle clipRectangle = rectangle;
                                this.Layer2Surface(this.Surface2, this.maskSurface, useBitmapFilter, clipRectangle.X, clipRectangle.Y, clipRectangle.Width, clipRectangle.Height);
                                break;
                        }
                    }
                    // The clip started before drawing is ended, and the list is test-drawn on this
                    // layer with the same skipBrushOrigin condition.
                    if (pcbabList1 != null && !this.skipBrushOrigin)
                    {
                        ((BreadcrumbList<AbstractData>)pcbabList1).EndClip();
                        ((BreadcrumbList_with_PCBAbstractData)pcbabList1).TestDraw((IPCBDrawEngine)this, layerItem.target.LayerNo, DrawState.DRAWN);
                    }
                    if (pcbabList1 != null && !this.skipBrushOrigin)
                        ((BreadcrumbList<AbstractData>)pcbabList1).EndClip();
                }
            }
            // Once the per-layer loop ends, both surface fields point back at the work surface.
            // Any drawing outside a blender scope then goes straight to it.
            this.maskSurface = this.workSurface;
            this.overlaySurface2 = this.workSurface;
            // Each move-related ID is looked up in the permanent data manager, not in the temp
            // data. It is skipped when it is already selected in the temp data or when its layer
            // is hidden.
            foreach (int moveRelatedId in environments.MoveRelatedIds)
            {
                PCBDrawEngine.MoveRelatedDrawItem moveRelatedItem = new PCBDrawEngine.MoveRelatedDrawItem();
                moveRelatedItem.reference = data_manager.Objects[moveRelatedId];
                if (!temp_data_manager.SelectedIDs.Contains(moveRelatedId) && this.IsLayerVisible(moveRelatedItem.reference.SharedLayer, moveRelatedItem.reference.SharedLayerType))
                {
                    AbstractLayer layer = this.GetEnvironment().LayerSetting.GetLayer(moveRelatedItem.reference.SharedLayer, moveRelatedItem.reference.SharedLayerType);
                    if (layer != null)
                        this.baseColor = layer.Color;
                    // These two values are passed to OpacityBlender in the same positions as
                    // primaryOpacity and secondaryOpacity in the layer loop, and they also default
                    // to 1.0.
                    double horizontalOpacity = 1.0;
                    double verticalOpacity = 1.0;
                    if (layersToScaleUp.Any<LayerSet>(new Func<LayerSet, bool>(moveRelatedItem.MatchesReferenceLayer)) && layer != null)
                    {
                        bool isCurrentLayer = moveRelatedItem.reference.SharedLayer == this.GetEnvironment().CurrentLayer && moveRelatedItem.reference.SharedLayerType == this.GetEnvironment().CurrentLayerType;
                        (horizontalOpacity, verticalOpacity) = this.GetDrawOpacities(isCurrentLayer);
                    }
                    using (OpacityBlender scope = new OpacityBlender(this.workSurface, this.layerSurface, this.auxSurfaceE, rectangle, horizontalOpacity, verticalOpacity))
                    {
                        this.maskSurface = scope.GetPolygonSurface();
                        this.overlaySurface2 = scope.GetNonPolygonSurface();
                        // The object is drawn only when its drawing area intersects the overlay
                        // bounds. Its blender scope is opened and disposed whether or not it is
                        // drawn.
                        if (area.IntersectsWith(moveRelatedItem.reference.GetArea(AbstractData.AreaStates.Drawing)))
                            moveRelatedItem.reference.Draw((IPCBDrawEngine)this, moveRelatedItem.reference.SharedLayer, DrawState.DRAWN);
                    }
                }
            }
            // The surfaces are reset again, because the last move-related blender pointed them at
            // its own surfaces.
            this.maskSurface = this.workSurface;
            this.overlaySurface2 = this.workSurface;
            // The set stays empty when there is no colour filter or no ObjectHighLightFilter, so
            // every navigation target is drawn.
            HashSet<int> highlightedIds = new HashSet<int>();
            if (this.dataCore != null && this.dataCore.Environment.ColorFilter != null && this.dataCore.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>() != null)
                highlightedIds = this.dataCore.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().GetFilterIDs();
            foreach (NavigationObject navigationObject in temp_data_manager.NavigationObjects)
            {
                // When the target's layer is missing, the colour and fill type left from earlier
                // drawing are reused. Targets whose ID is in the highlight filter are skipped
                // entirely.
                AbstractLayer layer = this.GetEnvironment().LayerSetting.GetLayer(navigationObject.TargetObject.SharedLayer, navigationObject.TargetObject.SharedLayerType);
                if (layer != null)
                {
                    this.baseColor = layer.Color;
                    this.fillType = layer.SharedFilledType;
                }
                if (!highlightedIds.Contains(navigationObject.TargetID))
                    navigationObject.TargetObject.Draw((IPCBDrawEngine)this, navigationObject.TargetObject.SharedLayer, DrawState.DRAWN);
            }
            // A highlight set by the move-related or navigation drawing is merged into the work
            // surface with the bitmap filter always on. The whole surface is used in None and
            // FadeOutWithoutMovement, and only the clipping rectangle otherwise.
            if (this.highlightApplied)
            {
                switch (this.clippingMode)
                {
                    case PCBDrawEngine.ClippingModes.None:
                    case PCBDrawEngine.ClippingModes.FadeOutWithoutMovement:
                        this.Layer2Surface(this.Surface2, this.maskSurface, true);
                        break;
                    default:
                        Rectangle clipRectangle = rectangle;
                        this.Layer2Surface(this.Surface2, this.maskSurface, true, clipRectangle.X, clipRectangle.Y, clipRectangle.Width, clipRectangle.Height);
                        break;
                }
            }
            // Labels, the draw item list, rats and measures are handled after all layer objects.
            // Rats and measures are limited to the overlay bounds computed at the start.
            this.RefreshDrawing(false);
            this.DrawAllLabels();
            this.CreateDrawItemList();
            this.DrawRats(area, DrawState.DRAWN);
            this.DrawMeasures(area, DrawState.DRAWN);
            // Custom move navigation gets the original arguments directly, not the fields, and it
            // runs before those fields are cleared.
            this.DrawCustomMoveNavis(core, environments, data_manager, temp_data_manager);
            // The borrowed references are dropped so the engine does not keep the managers alive
            // between calls.
            this.stackViaMap = (StackViaMap)null;
            this.SetEnvironment((PCBEnvironment)null);
            this.pcbObjects = (PCBObjects)null;
            this.tempData = (PCBTempDataManager)null;
            this.dataCore = (IPCBDataCore)null;
        }

        #endregion
    }
}
