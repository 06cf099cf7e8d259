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
        /// Draws the objects held by the temporary data manager (pasted or moved items) layer by
        /// layer over the current view, then the move-related originals, navigation targets,
        /// connection lines and measurements. The engine borrows the environment, object store,
        /// temp data, core and stack-via map only for the duration of the call and clears them
        /// again at the end, so none of them may be kept or used after this method returns.
        /// </summary>
        public void DrawTempObjects(IPCBDataCore core, PCBEnvironment environments, PCBObjects data_manager, PCBTempDataManager temp_data_manager, StackViaMap stack_via_map)
        {
            // In paste mode with simple drawing enabled, the whole temporary set is shown by the
            // rectangle path and none of the per-layer work below runs.
            if (core != null && core.CommandManager.CurrentType == PCBDetailCmdExecuteType.PASTE && environments != null && environments.TempEnv.SimpleDrawingPasteMode)
            {
                this.DrawTempObjectsAsAnRectangle(core, environments, data_manager, temp_data_manager, stack_via_map);
                return;
            }
            // Returns early only when skipBrushOrigin is set and there is nothing to draw at all:
            // no temp objects, no navigation objects and no measures. Without skipBrushOrigin the
            // work surface is always cleared, even when the temporary set is empty.
            if (this.skipBrushOrigin && !temp_data_manager.Objects.ExistAnyObject && !temp_data_manager.NavigationObjects.Any() && !temp_data_manager.Measures.Any())
                return;
            // The work surface is reset to the shadow colour before anything is drawn. In the
            // clipped modes only the clipping rectangle is cleared, and everything outside it
            // keeps its previous content.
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
                        // The clip is removed straight after the clear so that later drawing on
                        // this Graphics is not limited to the rectangle.
                        this.workSurface.Graphics.ResetClip();
                        break;
                    }
            }
            // These fields are read by the Draw* helpers and by each object's Draw callback, so
            // they must be assigned before RefreshDrawContext and before any drawing.
            this.stackViaMap = stack_via_map;
            this.SetEnvironment(environments);
            this.pcbObjects = data_manager;
            this.tempData = temp_data_manager;
            this.dataCore = core;
            this.RefreshDrawContext(true);
            // The overlay bounds act as the visibility window. Clipped lists are narrowed to it,
            // and move-related items are drawn only if they intersect it.
            RectangleL area = this.GetOverlayBounds();
            List<int> electricLayerIDs = new List<int>();
            foreach (AbstractPhysicalLayer electricalPhysicalLayer in this.GetEnvironment().LayerSetting.ElectricalPhysicalLayers)
                electricLayerIDs.Add(electricalPhysicalLayer.SharedNo);
            // Shared numbers 1, byte.MaxValue (255), 0 and -1 are taken out of the electric-layer
            // list. Loose pads are therefore added later only for the other electrical layers.
            // Pads on layers 1 and 255 arrive through the per-layer objects instead, where they
            // are handled in the pad case only when they have a parent.
            electricLayerIDs.Remove(1);
            electricLayerIDs.Remove(byte.MaxValue);
            electricLayerIDs.Remove(0);
            electricLayerIDs.Remove(-1);
            AbstractDataDictionary tempObjects = temp_data_manager.Objects;
            Dictionary<int, Dictionary<string, IList<AbstractData>>> layerObjects = tempObjects.LayerObjects;
            Dictionary<int, Dictionary<string, List<AbstractPad>>> nodeGroup_layerPads = (Dictionary<int, Dictionary<string, List<AbstractPad>>>)null;
            // When the pad collection supports spatial clipping, only the pads inside the overlay
            // bounds are copied to an array, so the clip can be ended at once. Otherwise a map of
            // pads by layer number and layer type is built from the whole temp set.
            PcbPadABList pcbabList = tempObjects.Pads as PcbPadABList;
            IList<AbstractData> padsOfClipping = (IList<AbstractData>)null;
            if (pcbabList != null)
            {
                pcbabList.BeginClip(area.X, area.Y, area.Right, area.Bottom);
                padsOfClipping = (IList<AbstractData>)pcbabList.ToArray<AbstractPad>();
                pcbabList.EndClip();
            }
            else
                nodeGroup_layerPads = this.BuildElectricPadMapFromData(tempObjects);
            IList<LayerSet> targets = (IList<LayerSet>)this.BuildLayerSets(true);
            // Collects every layer number and layer type pair that actually holds temp objects.
            // Only these layers get reduced opacities, and every other layer is drawn at an
            // opacity of 1.0.
            HashSet<LayerSet> layersToScaleUp = layerObjects.SelectMany<KeyValuePair<int, Dictionary<string, IList<AbstractData>>>, KeyValuePair<string, IList<AbstractData>>, LayerSet>((Func<KeyValuePair<int, Dictionary<string, IList<AbstractData>>>, IEnumerable<KeyValuePair<string, IList<AbstractData>>>>)(pd => (IEnumerable<KeyValuePair<string, IList<AbstractData>>>)pd.Value), (Func<KeyValuePair<int, Dictionary<string, IList<AbstractData>>>, KeyValuePair<string, IList<AbstractData>>, LayerSet>)((pd, osd) => new LayerSet { LayerNo = pd.Key, LayerType = osd.Key })).ToHashSet<LayerSet>();
            // The clipping rectangle is converted once and shared by every layer scope and every
            // surface composition below.
            Rectangle rectangle = DrawingDefinitions.ToDrawing(this.GetClippingRect());
            foreach (LayerSet layerSet in (IEnumerable<LayerSet>)targets)
            {
                PCBDrawEngine.LayerSetDrawItem temp2 = new PCBDrawEngine.LayerSetDrawItem();
                temp2.target = layerSet;
                AbstractLayer layer = this.GetEnvironment().LayerSetting.GetLayer(temp2.target.LayerNo, temp2.target.LayerType);
                DrawingDefinitions.String2FilledType(layer != null ? ((object)layer.SharedFilledType).ToString() : (string)null);
                // Missing layer numbers or types yield null through At, and null is handled by
                // each case below, meaning nothing is drawn for that list.
                IList<AbstractData> array = layerObjects.At<int, Dictionary<string, IList<AbstractData>>>(temp2.target.LayerNo).At<string, IList<AbstractData>>(temp2.target.LayerType);
                PcbABList pcbabList1 = array as PcbABList;
                // The clip is opened only when skipBrushOrigin is off. It must be matched by the
                // EndClip after the switch for the same condition.
                if (pcbabList1 != null && !this.skipBrushOrigin)
                    ((BreadcrumbList<AbstractData>)pcbabList1).BeginClip(area.X, area.Y, area.Right, area.Bottom);
                double num1 = 1.0;
                double num2 = 1.0;
                // Opacity is reduced only for layers that hold temp objects and that resolve to a
                // known layer. The current layer may receive different values from
                // GetDrawOpacities than the other layers.
                if (layersToScaleUp.Any<LayerSet>(new Func<LayerSet, bool>(temp2.MatchesTarget)) && layer != null)
                {
                    bool flag = temp2.target.LayerNo == this.GetEnvironment().CurrentLayer && temp2.target.LayerType == this.GetEnvironment().CurrentLayerType;
                    (double num3, double num4) = this.GetDrawOpacities(flag);
                    num1 = num3;
                    num2 = num4;
                }
                // The scope supplies the polygon and non-polygon surfaces for this layer and
                // applies the two opacities. maskSurface and overlaySurface2 point into it only
                // while it is alive, and they are reset to workSurface after the loop.
                using (OpacityBlender scope = new OpacityBlender(this.workSurface, this.layerSurface, this.auxSurfaceE, rectangle, num1, num2))
                {
                    this.maskSurface = scope.GetPolygonSurface();
                    this.overlaySurface2 = scope.GetNonPolygonSurface();
                    // A highlight left over from an earlier layer is wiped from Surface2 before
                    // this layer draws, in the same whole-surface or clipping-rectangle manner as
                    // the work surface. The flag is then lowered so that this layer's drawing can
                    // set it again.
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
                    switch (temp2.target.LayerType)
                    {
                        case "PadStack":
                            if (array != null)
                            {
                                List<PadStack> padStackList = new List<PadStack>();
                                foreach (AbstractData abstractData in (IEnumerable<AbstractData>)array)
                                    padStackList.Add(abstractData as PadStack);
                                // The pad stacks are still collected while the NC drill chart is
                                // being drawn, but they are not painted in that case.
                                if (this.isDrawingNcDrillChart)
                                    break;
                                this.DrawPadStacks(padStackList, DrawState.DRAWN);
                                break;
                            }
                            break;
                        case "Panel":
                            if (array != null)
                            {
                                foreach (AbstractData abstractData in (IEnumerable<AbstractData>)array)
                                    this.DrawPanel(abstractData as Panel, DrawState.DRAWN);
                                break;
                            }
                            break;
                        case "Drill":
                            if (array != null)
                            {
                                List<AbstractData> abstractDataList = new List<AbstractData>();
                                foreach (AbstractData abstractData in (IEnumerable<AbstractData>)array)
                                {
                                    if (abstractData is AbstractDrill)
                                        abstractDataList.Add(abstractData);
                                }
                                // Drills take their colour from the drill layer, not from the
                                // layer resolved for this target.
                                this.baseColor = ((AbstractLayer)this.GetEnvironment().LayerSetting.DrillLayer).Color;
                                this.DrawDrills(abstractDataList, DrawState.DRAWN);
                                break;
                            }
                            break;
                        default:
                            // Per-net colouring applies only to layers whose SharedName is
                            // "Electric". layer1 is non-null only in that case, and the filling,
                            // plane, via, taper and route blocks depend on it.
                            bool targerObjectIsElectricLayer = layer != null && layer.SharedName == "Electric";
                            ElectricLayer layer1 = ((ElectricLayer)null);
                            if (targerObjectIsElectricLayer && layer != null)
                                layer1 = layer as ElectricLayer;
                            Dictionary<string, List<AbstractPad>> dictionary1 = new Dictionary<string, List<AbstractPad>>();
                            Dictionary<string, List<AbstractPad>> dictionary2 = new Dictionary<string, List<AbstractPad>>();
                            Dictionary<string, List<Route>> dictionary3 = new Dictionary<string, List<Route>>();
                            Dictionary<string, List<AbstractData>> dictionary4 = new Dictionary<string, List<AbstractData>>();
                            Dictionary<string, List<AbstractData>> dictionary5 = new Dictionary<string, List<AbstractData>>();
                            Dictionary<string, List<FillingShape>> dictionary6 = new Dictionary<string, List<FillingShape>>();
                            Dictionary<string, List<AbstractData>> dictionary7 = new Dictionary<string, List<AbstractData>>();
                            bool containsPerNetSettings = false;
                            bool flag = false;
                            // A bucket is created for every net that has a colour, for each object
                            // kind. An object goes into a net bucket only when its net name is a
                            // key, so nets without a colour fall through to the default lists
                            // drawn in the layer colour. containsPerNetSettings gates the sorting,
                            // and flag gates the per-net passes for fillings, planes and vias.
                            if (targerObjectIsElectricLayer && environments != null && environments.NetColorSettings.Settings.Any<NetColorSetting>() && this.drawingSetting.VisibleNetColorPCB)
                            {
                                foreach (NetColorSetting setting in environments.NetColorSettings.Settings)
                                {
                                    if (setting.HasColor)
                                    {
                                        dictionary1[setting.NetName] = new List<AbstractPad>();
                                        dictionary2[setting.NetName] = new List<AbstractPad>();
                                    }
                                }
                                containsPerNetSettings = true;
                                foreach (NetColorSetting setting in environments.NetColorSettings.Settings)
                                {
                                    if (setting.HasColor)
                                    {
                                        dictionary3[setting.NetName] = new List<Route>();
                                        dictionary4[setting.NetName] = new List<AbstractData>();
                                        dictionary5[setting.NetName] = new List<AbstractData>();
                                        dictionary6[setting.NetName] = new List<FillingShape>();
                                        dictionary7[setting.NetName] = new List<AbstractData>();
                                    }
                                }
                                flag = true;
                            }
                            List<AbstractPad> nodes1 = new List<AbstractPad>();
                            List<AbstractPad> nodes2 = new List<AbstractPad>();
                            List<Route> source_1_1 = new List<Route>();
                            List<AbstractData> source1 = new List<AbstractData>();
                            List<AbstractData> source2 = new List<AbstractData>();
                            List<FillingShape> fillingShapes = new List<FillingShape>();
                            List<AbstractData> abstractDataList1 = new List<AbstractData>();
                            List<AbstractData> abstractDataList2 = new List<AbstractData>();
                            List<AbstractData> abstractDataList3 = new List<AbstractData>();
                            List<Line> source_1_2 = new List<Line>();
                            new List<AbstractData>();
                            if (array != null)
                            {
                                foreach (AbstractData abstractData in (IEnumerable<AbstractData>)array)
                                {
                                    // Loose objects bypass the visibility checks. Mount points
                                    // follow the mount-point layer visibility, and everything else
                                    // follows the visibility of the target layer.
                                    if (!this.IsLooseObject(abstractData))
                                    {
                                        if (abstractData.ItemTypeBit == PCBItemType.BitType.MountPoint)
                                        {
                                            if (!this.GetEnvironment().LayerSetting.IsVisibleMountPointLayer())
                                                continue;
                                        }
                                        else if (!this.IsLayerVisible(temp2.target.LayerNo, temp2.target.LayerType))
                                            continue;
                                    }
                                    // An object is skipped if its own ID, or its parent's ID, is
                                    // in the environment's non-draw set.
                                    if (!environments.NonDrawObjectIds.Contains(abstractData.ID) && (abstractData.ParentData == null || !environments.NonDrawObjectIds.Contains(abstractData.ParentData.ID)))
                                    {
                                        switch (abstractData.ItemTypeBit)
                                        {
                                            case PCBItemType.BitType.Line:
                                                source_1_2.Add(abstractData as Line);
                                                continue;
                                            case PCBItemType.BitType.CirclePad:
                                            case PCBItemType.BitType.RectanglePad:
                                            case PCBItemType.BitType.OvalPad:
                                            case PCBItemType.BitType.SquarePad:
                                            case PCBItemType.BitType.PolygonPad:
                                            case PCBItemType.BitType.CustomPad:
                                                // Pads are kept only when they have a parent and sit
                                                // on layer 1 or 255. Pads on a pad stack are kept
                                                // apart from other parented pads, so the two groups
                                                // are drawn in separate passes.
                                                if (abstractData.ParentData != null && (temp2.target.LayerNo == 1 || temp2.target.LayerNo == byte.MaxValue))
                                                {
                                                    if (containsPerNetSettings && dictionary1.ContainsKey(abstractData.SharedDisplayNetName))
                                                    {
                                                        if (abstractData.ParentData.ItemType == PCBItemType.PadStack)
                                                        {
                                                            dictionary1[abstractData.SharedDisplayNetName].Add(abstractData as AbstractPad);
                                                            continue;
                                                        }
                                                        dictionary2[abstractData.SharedDisplayNetName].Add(abstractData as AbstractPad);
                                                        continue;
                                                    }
                                                    if (abstractData.ParentData.ItemType == PCBItemType.PadStack)
                                                    {
                                                        nodes1.Add(abstractData as AbstractPad);
                                                        continue;
                                                    }
                                                    nodes2.Add(abstractData as AbstractPad);
                                                    continue;
                                                }
                                                continue;
                                            case PCBItemType.BitType.Thermal:
                                                // Thermals are grouped by their parent's net name,
                                                // not their own, and they share the per-net bucket
                                                // with planes and copper areas.
                                                if (containsPerNetSettings && abstractData.ParentData != null && dictionary5.ContainsKey(abstractData.ParentData.SharedDisplayNetName))
                                                {
                                                    dictionary5[abstractData.ParentData.SharedDisplayNetName].Add(abstractData);
                                                    continue;
                                                }
                                                abstractDataList3.Add(abstractData);
                                                continue;
                                            case PCBItemType.BitType.FillingShape:
                                                if (containsPerNetSettings && dictionary6.ContainsKey(abstractData.SharedDisplayNetName))
                                                {
                                                    dictionary6[abstractData.SharedDisplayNetName].Add((FillingShape)abstractData);
                                                    continue;
                                                }
                                                fillingShapes.Add((FillingShape)abstractData);
                                                continue;
                                            case PCBItemType.BitType.Plane:
                                            case PCBItemType.BitType.CopperArea:
                                                if (containsPerNetSettings && dictionary5.ContainsKey(abstractData.SharedDisplayNetName))
                                                {
                                                    dictionary5[abstractData.SharedDisplayNetName].Add(abstractData);
                                                    continue;
                                                }
                                                abstractDataList1.Add(abstractData);
                                                continue;
                                            case PCBItemType.BitType.Via:
                                                if (containsPerNetSettings && dictionary7.ContainsKey(abstractData.SharedDisplayNetName))
                                                {
                                                    dictionary7[abstractData.SharedDisplayNetName].Add(abstractData);
                                                    continue;
                                                }
                                                abstractDataList2.Add(abstractData);
                                                continue;
                                            case PCBItemType.BitType.Route:
                                                if (containsPerNetSettings && dictionary3.ContainsKey(abstractData.SharedDisplayNetName))
                                                {
                                                    dictionary3[abstractData.SharedDisplayNetName].Add(abstractData as Route);
                                                    continue;
                                                }
                                                source_1_1.Add(abstractData as Route);
                                                continue;
                                            case PCBItemType.BitType.ArcRoute:
                                            case PCBItemType.BitType.TaperRoute:
                                            case PCBItemType.BitType.TearDrop:
                                                // The membership test uses the route buckets, but
                                                // the object is added to the arc, taper and teardrop
                                                // buckets. This works because both bucket sets are
                                                // filled with the same net names.
                                                if (containsPerNetSettings && dictionary3.ContainsKey(abstractData.SharedDisplayNetName))
                                                {
                                                    dictionary4[abstractData.SharedDisplayNetName].Add(abstractData);
                                                    continue;
                                                }
                                                source1.Add(abstractData);
                                                continue;
                                        }
                                        // Any item type not listed above is drawn later in the
                                        // layer colour, with no per-net colouring.
                                        source2.Add(abstractData);
                                    }
                                }
                            }
                            // Pads taken from the separate pad collection are merged in only for
                            // electrical layers other than the excluded numbers. These pads must
                            // have a non-null ParentData, because it is dereferenced here without
                            // a check.
                            if (electricLayerIDs.Contains(temp2.target.LayerNo) && temp2.target.LayerType == "Electric")
                            {
                                if (padsOfClipping != null)
                                {
                                    foreach (AbstractData abstractData in (IEnumerable<AbstractData>)padsOfClipping)
                                    {
                                        if (containsPerNetSettings && dictionary1.ContainsKey(abstractData.SharedDisplayNetName))
                                        {
                                            if (abstractData.ParentData.ItemType == PCBItemType.PadStack)
                                                dictionary1[abstractData.SharedDisplayNetName].Add(abstractData as AbstractPad);
                                            else
                                                dictionary2[abstractData.SharedDisplayNetName].Add(abstractData as AbstractPad);
                                        }
                                        else if (abstractData.ParentData.ItemType == PCBItemType.PadStack)
                                            nodes1.Add(abstractData as AbstractPad);
                                        else
                                            nodes2.Add(abstractData as AbstractPad);
                                    }
                                }
                                else if (nodeGroup_layerPads.ContainsKey(temp2.target.LayerNo) && nodeGroup_layerPads[temp2.target.LayerNo].ContainsKey(temp2.target.LayerType))
                                {
                                    foreach (AbstractPad abstractPad in nodeGroup_layerPads[temp2.target.LayerNo][temp2.target.LayerType])
                                    {
                                        if (containsPerNetSettings && dictionary1.ContainsKey(abstractPad.SharedDisplayNetName))
                                        {
                                            if (abstractPad.ParentData.ItemType == PCBItemType.PadStack)
                                                dictionary1[abstractPad.SharedDisplayNetName].Add(abstractPad);
                                            else
                                                dictionary2[abstractPad.SharedDisplayNetName].Add(abstractPad);
                                        }
                                        else if (abstractPad.ParentData.ItemType == PCBItemType.PadStack)
                                            nodes1.Add(abstractPad);
                                        else
                                            nodes2.Add(abstractPad);
                                    }
                                }
                            }
                            SafetyNewDictionary<int, Dictionary<string, IList<AbstractData>>> taperObjects = temp_data_manager.TaperObjects.Objects;
                            // Taper objects stored apart from the main set are drawn alongside the
                            // arc routes on electric layers. Each list is clipped to the overlay
                            // bounds while it is read and unclipped afterwards.
                            if (targerObjectIsElectricLayer && ((Dictionary<int, Dictionary<string, IList<AbstractData>>>)taperObjects).ContainsKey(temp2.target.LayerNo))
                            {
                                foreach (IList<AbstractData> array1 in ((IDictionary<string, IList<AbstractData>>)taperObjects[temp2.target.LayerNo]).Values)
                                {
                                    PcbABList pcbabList2 = array1 as PcbABList;
                                    if (pcbabList2 != null)
                                        ((BreadcrumbList<AbstractData>)pcbabList2).BeginClip(area.X, area.Y, area.Right, area.Bottom);
                                    foreach (AbstractData abstractData in (IEnumerable<AbstractData>)array1)
                                    {
                                        if (containsPerNetSettings && dictionary3.ContainsKey(abstractData.SharedDisplayNetName))
                                            dictionary4[abstractData.SharedDisplayNetName].Add(abstractData);
                                        else
                                            source1.Add(abstractData);
                                    }
                                    if (pcbabList2 != null)
                                        ((BreadcrumbList<AbstractData>)pcbabList2).EndClip();
                                }
                            }
                            // Within each group, default-coloured pads are drawn first, then each
                            // net's pads with the net colour. baseColor is restored to the layer
                            // colour after every net, so no net colour leaks into the next group.
                            if (layer != null)
                            {
                                this.baseColor = layer.Color;
                                this.fillType = layer.SharedFilledType;
                                this.DrawPads(nodes1, DrawState.DRAWN);
                                Dictionary<string, List<AbstractPad>> dictionary8 = dictionary1;
                                if (((Dictionary<string, List<AbstractPad>>)dictionary8).Keys.Count > 0)
                                {
                                    foreach (KeyValuePair<string, List<AbstractPad>> keyValuePair in dictionary8)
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
                            if (layer != null)
                            {
                                this.baseColor = layer.Color;
                                this.fillType = layer.SharedFilledType;
                                this.DrawPads(nodes2, DrawState.DRAWN);
                                Dictionary<string, List<AbstractPad>> dictionary9 = dictionary2;
                                if (((Dictionary<string, List<AbstractPad>>)dictionary9).Keys.Count > 0)
                                {
                                    foreach (KeyValuePair<string, List<AbstractPad>> keyValuePair in dictionary9)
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
                            // The drawing order on an electric layer is: filling shapes, then
                            // planes and copper areas, then vias, then per-net planes and
                            // thermals, then per-net vias, then arc and taper items, then routes.
                            // The items drawn later appear on top.
                            if (layer1 != null)
                            {
                                this.fillType = layer.SharedFilledType;
                                this.baseColor = layer.Color;
                                this.DrawFillingShape(fillingShapes, DrawState.DRAWN, false);
                                if (flag)
                                {
                                    foreach (KeyValuePair<string, List<FillingShape>> keyValuePair in dictionary6)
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
                                foreach (AbstractData abstractData in abstractDataList1)
                                    abstractData.Draw((IPCBDrawEngine)this, temp2.target.LayerNo, DrawState.DRAWN);
                                foreach (AbstractData abstractData in abstractDataList2)
                                    abstractData.Draw((IPCBDrawEngine)this, temp2.target.LayerNo, DrawState.DRAWN);
                                if (flag)
                                {
                                    foreach (KeyValuePair<string, List<AbstractData>> keyValuePair in dictionary5)
                                    {
                                        string key = keyValuePair.Key;
                                        List<AbstractData> abstractDataList5 = keyValuePair.Value;
                                        if (abstractDataList5.Any<AbstractData>())
                                        {
                                            uint? color = environments.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                this.baseColor = color.Value;
                                            foreach (AbstractData abstractData in abstractDataList5)
                                                abstractData.Draw((IPCBDrawEngine)this, temp2.target.LayerNo, DrawState.DRAWN);
                                            if (color.HasValue)
                                                this.baseColor = layer.Color;
                                        }
                                    }
                                    foreach (KeyValuePair<string, List<AbstractData>> keyValuePair in dictionary7)
                                    {
                                        string key = keyValuePair.Key;
                                        List<AbstractData> abstractDataList5 = keyValuePair.Value;
                                        if (abstractDataList5.Any<AbstractData>())
                                        {
                                            uint? color = environments.NetColorSettings.GetColor(key);
                                            if (color.HasValue)
                                                this.baseColor = color.Value;
                                            foreach (AbstractData abstractData in abstractDataList5)
                                                abstractData.Draw((IPCBDrawEngine)this, temp2.target.LayerNo, DrawState.DRAWN);
                                            if (color.HasValue)
                                                this.baseColor = layer.Color;
                                        }
                                    }
                                }
                            }
                            if (layer1 != null)
                            {
                                this.baseColor = layer.Color;
                                foreach (AbstractData abstractData in source1)
                                    abstractData.Draw((IPCBDrawEngine)this, temp2.target.LayerNo, DrawState.DRAWN);
                                foreach (KeyValuePair<string, List<AbstractData>> keyValuePair in dictionary4)
                                {
                                    string key = keyValuePair.Key;
                                    List<AbstractData> abstractDataList5 = keyValuePair.Value;
                                    if (abstractDataList5.Any<AbstractData>())
                                    {
                                        uint? color = environments.NetColorSettings.GetColor(key);
                                        if (color.HasValue)
                                            this.baseColor = color.Value;
                                        foreach (AbstractData abstractData in abstractDataList5)
                                            abstractData.Draw((IPCBDrawEngine)this, temp2.target.LayerNo, DrawState.DRAWN);
                                        if (color.HasValue)
                                            this.baseColor = layer.Color;
                                    }
                                }
                                // The layer colour is reset before the default routes, because the
                                // per-net loop above restores it only after nets that have a
                                // colour.
                                this.baseColor = layer.Color;
                                this.DrawRoutes(source_1_1, DrawState.DRAWN);
                                foreach (KeyValuePair<string, List<Route>> keyValuePair in dictionary3)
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
                            if (layer != null)
                            {
                                this.baseColor = layer.Color;
                            }
                            // Uncategorised objects and lines are drawn on every layer type,
                            // including layers that did not resolve, and in that case they are
                            // drawn with whatever baseColor was left from before.
                            foreach (AbstractData abstractData in source2)
                                abstractData.Draw((IPCBDrawEngine)this, temp2.target.LayerNo, DrawState.DRAWN);
                            if (source_1_2.Any<Line>())
                                this.DrawLines(source_1_2, DrawState.DRAWN);
                            // Thermals outside any coloured net are drawn last. layer is
                            // dereferenced without a check here.
                            if (abstractDataList3.Any<AbstractData>())
                            {
                                this.fillType = layer.SharedFilledType;
                                this.baseColor = layer.Color;
                                foreach (AbstractData abstractData in abstractDataList3)
                                    abstractData.Draw((IPCBDrawEngine)this, temp2.target.LayerNo, DrawState.DRAWN);
                                break;
                            }
                            break;
                    }
                    // A highlight raised while this layer was drawing is composed from Surface2
                    // onto the mask surface. The bitmap filter is used on the current layer or
                    // when either opacity is below 1.0.
                    if (this.highlightApplied)
                    {
                        int num3 = environments.CurrentLayer;
                        bool flag1 = num3.Equals(temp2.target.LayerNo) || num2 != 1.0 || num1 != 1.0;
                        bool useBitmapFilter = flag1;
                        switch (this.clippingMode)
                        {
                            case PCBDrawEngine.ClippingModes.None:
                            case PCBDrawEngine.ClippingModes.FadeOutWithoutMovement:
                                this.Layer2Surface(this.Surface2, this.maskSurface, useBitmapFilter);
                                break;
                            default:
                                Rectangle rectangle1 = rectangle;
                                this.Layer2Surface(this.Surface2, this.maskSurface, useBitmapFilter, rectangle1.X, rectangle1.Y, rectangle1.Width, rectangle1.Height);
                                break;
                        }
                    }
                    // The clip opened at the start of the layer is closed here, and the clipped
                    // list then runs its own test draw. The second check repeats EndClip for the
                    // same condition.
                    if (pcbabList1 != null && !this.skipBrushOrigin)
                    {
                        ((BreadcrumbList<AbstractData>)pcbabList1).EndClip();
                        ((BreadcrumbList_with_PCBAbstractData)pcbabList1).TestDraw((IPCBDrawEngine)this, temp2.target.LayerNo, DrawState.DRAWN);
                    }
                    if (pcbabList1 != null && !this.skipBrushOrigin)
                        ((BreadcrumbList<AbstractData>)pcbabList1).EndClip();
                }
            }
            // The surfaces are pointed back at the work surface once the per-layer scopes have
            // been disposed, so that nothing draws into a released layer surface.
            this.maskSurface = this.workSurface;
            this.overlaySurface2 = this.workSurface;
            // Originals related to the move are drawn under their own layer scope and opacity,
            // unless they are themselves selected or their layer is hidden. Each ID must exist in
            // data_manager.Objects.
            foreach (int moveRelatedId in environments.MoveRelatedIds)
            {
                PCBDrawEngine.MoveRelatedDrawItem temp4 = new PCBDrawEngine.MoveRelatedDrawItem();
                temp4.reference = data_manager.Objects[moveRelatedId];
                if (!temp_data_manager.SelectedIDs.Contains(moveRelatedId) && this.IsLayerVisible(temp4.reference.SharedLayer, temp4.reference.SharedLayerType))
                {
                    AbstractLayer layer = this.GetEnvironment().LayerSetting.GetLayer(temp4.reference.SharedLayer, temp4.reference.SharedLayerType);
                    if (layer != null)
                        this.baseColor = layer.Color;
                    double horizontalOpacity = 1.0;
                    double verticalOpacity = 1.0;
                    if (layersToScaleUp.Any<LayerSet>(new Func<LayerSet, bool>(temp4.MatchesReferenceLayer)) && layer != null)
                    {
                        bool flag = temp4.reference.SharedLayer == this.GetEnvironment().CurrentLayer && temp4.reference.SharedLayerType == this.GetEnvironment().CurrentLayerType;
                        (horizontalOpacity, verticalOpacity) = this.GetDrawOpacities(flag);
                    }
                    using (OpacityBlender scope = new OpacityBlender(this.workSurface, this.layerSurface, this.auxSurfaceE, rectangle, horizontalOpacity, verticalOpacity))
                    {
                        this.maskSurface = scope.GetPolygonSurface();
                        this.overlaySurface2 = scope.GetNonPolygonSurface();
                        // Only items whose drawing area meets the overlay bounds are drawn.
                        if (area.IntersectsWith(temp4.reference.GetArea(AbstractData.AreaStates.Drawing)))
                            temp4.reference.Draw((IPCBDrawEngine)this, temp4.reference.SharedLayer, DrawState.DRAWN);
                    }
                }
            }
            this.maskSurface = this.workSurface;
            this.overlaySurface2 = this.workSurface;
            HashSet<int> source_1 = new HashSet<int>();
            // Navigation targets that are already in the object highlight filter are skipped, so
            // they are not drawn twice.
            if (this.dataCore != null && this.dataCore.Environment.ColorFilter != null && this.dataCore.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>() != null)
                source_1 = this.dataCore.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().GetFilterIDs();
            foreach (NavigationObject navigationObject in temp_data_manager.NavigationObjects)
            {
                AbstractLayer layer = this.GetEnvironment().LayerSetting.GetLayer(navigationObject.TargetObject.SharedLayer, navigationObject.TargetObject.SharedLayerType);
                if (layer != null)
                {
                    this.baseColor = layer.Color;
                    this.fillType = layer.SharedFilledType;
                }
                if (!source_1.Contains(navigationObject.TargetID))
                    navigationObject.TargetObject.Draw((IPCBDrawEngine)this, navigationObject.TargetObject.SharedLayer, DrawState.DRAWN);
            }
            // Any highlight raised by the navigation targets is composed in one step, always with
            // the bitmap filter.
            if (this.highlightApplied)
            {
                switch (this.clippingMode)
                {
                    case PCBDrawEngine.ClippingModes.None:
                    case PCBDrawEngine.ClippingModes.FadeOutWithoutMovement:
                        this.Layer2Surface(this.Surface2, this.maskSurface, true);
                        break;
                    default:
                        Rectangle rectangle1 = rectangle;
                        this.Layer2Surface(this.Surface2, this.maskSurface, true, rectangle1.X, rectangle1.Y, rectangle1.Width, rectangle1.Height);
                        break;
                }
            }
            // Labels, the draw-item list, connection lines, measures and custom move navigation
            // are drawn after all layers, so they appear on top of the objects.
            this.RefreshDrawing(false);
            this.DrawAllLabels();
            this.CreateDrawItemList();
            this.DrawRats(area, DrawState.DRAWN);
            this.DrawMeasures(area, DrawState.DRAWN);
            this.DrawCustomMoveNavis(core, environments, data_manager, temp_data_manager);
            // The borrowed references are released so the engine holds no state between calls.
            // Every helper that reads them must run before this point.
            this.stackViaMap = (StackViaMap)null;
            this.SetEnvironment((PCBEnvironment)null);
            this.pcbObjects = (PCBObjects)null;
            this.tempData = (PCBTempDataManager)null;
            this.dataCore = (IPCBDataCore)null;
        }

        #endregion
    }
}
