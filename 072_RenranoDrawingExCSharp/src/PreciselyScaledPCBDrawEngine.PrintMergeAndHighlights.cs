/*
 * Builds merged copper shapes for printing and draws highlight overlays for the PCB draw engine.
 * PrintMergedAreas merges each net's copper and fill outlines into polygons, draws them in the
 * PRINTING_MARGE state and stores them in PrinterMargeObjects under a merge key and net name.
 * IsPrintMergeTarget decides from settings, draw mode and edit type whether that path applies.
 * RenderHighlights draws highlighted navigation targets through an OpacityBlender, pointing
 * copperSurface and drawSurface at the blender's surfaces while it exists and back at Surface
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PreciselyScaledPCBDrawEngine : IDisposable, IPCBDrawEngine, IDrawingStateProvider, INotifyPropertyChanged
    {
        /// <summary>
        /// Formats the five values into one string and returns that string's hash, so equal
        /// combinations give equal keys; different combinations can still collide, and string hash
        /// codes are not guaranteed to be stable across processes.
        /// </summary>
        private static int ComputeLayerKey(int layerNo, bool route, bool copper, bool pad, bool via)
        {
            return string.Format("layer_no:{0}, route:{1}, copper:{2}, pad:{3}, via:{4}", layerNo, route, copper, pad, via).GetHashCode();
        }
        /// <summary>
        /// Returns true only when the merge cache exists, outline merging is enabled, the draw mode
        /// is Submit and the edit type is PCB; any one failing check returns false.
        /// </summary>
        private bool IsPrintMergeTarget(PCBObjects pcbObjects)
        {
            Dictionary<int, Dictionary<string, List<AbstractData>>> printerMargeObjects = pcbObjects.PrinterMargeObjects;
            // PrintMergedAreas writes into this dictionary without a null check of its own.
            if (printerMargeObjects == null)
            {
                return false;
            }
            if (!drawingSetting.IsMargeOutline)
            {
                return false;
            }
            if (!drawMode.Equals(DrawMode2.Submit))
            {
                return false;
            }
            if (dataCore.EditType != EditType.PCB)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Matches data either by direct ID against any navigation target, or by ID against the
        /// inner objects of route-type targets; an empty sequence returns false.
        /// </summary>
        private bool ContainsNavigatedObject(IEnumerable<NavigationObject> navigationObjects, AbstractData data)
        {
            foreach (NavigationObject navigationObject in navigationObjects)
            {
                int iD = navigationObject.TargetID;
                int iD2 = data.ID;
                if (iD == iD2)
                {
                    return true;
                }
                // Only ROUTE_GROUP, ROUTE and ROUTE_LIST targets are searched further; any other
                // target type is matched on its ID alone.
                if (navigationObject.TargetObject.ItemTypeBit != PCBItemType.BitType.ROUTE_GROUP && navigationObject.TargetObject.ItemTypeBit != PCBItemType.BitType.ROUTE && navigationObject.TargetObject.ItemTypeBit != PCBItemType.BitType.ROUTE_LIST)
                {
                    continue;
                }
                foreach (AbstractData abstractData in navigationObject.TargetObject.SharedInnerObjects.Objects)
                {
                    if (abstractData.ID == data.ID)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        private void RenderHighlights(PCBEnvironment environment, PCBTempDataManager tempDataManager)
        {
            if (tempDataManager.NavigationObjects.Count == 0)
            {
                return;
            }
            // Starts empty, so a missing data core, color filter or highlight filter all end at
            // the early return below.
            HashSet<int> filterIds = new HashSet<int>();
            IPCBDataCore pcbdataCore = dataCore;
            if (pcbdataCore != null)
            {
                MultiColorFilter colorFilter = dataCore.Environment.ColorFilter;
                if (colorFilter != null)
                {
                    ObjectHighLightFilter objectHighLightFilter = dataCore.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
                    if (objectHighLightFilter != null)
                    {
                        filterIds = objectHighLightFilter.GetFilterIDs();
                    }
                }
            }
            if (filterIds.Count == 0)
            {
                return;
            }
            // The two opacity values from GetOpacityScale(true) are handed to the blender as its
            // primary and secondary opacities.
            var tuple = GetOpacityScale(true);
            double primaryOpacity = tuple.Item1;
            double secondaryOpacity = tuple.Item2;
            // The same clip rectangle bounds the blender and, in layer clipping modes, the overlay
            // clearing and copying below.
            Rectangle rectangle = DrawingDefinitions.ToDrawing(GetClipRect());
            using (OpacityBlender opacityBlender = new OpacityBlender(Surface, auxSurfaceD, auxSurfaceE, rectangle, primaryOpacity, secondaryOpacity))
            {
                // Until the surfaces are restored after the using block, drawing done by
                // DrawHightLights lands on the blender's polygon and non-polygon surfaces.
                copperSurface = opacityBlender.GetPolygonSurface();
                drawSurface = opacityBlender.GetNonPolygonSurface();
                // A pending overlay is cleared, either fully or only within the clip rectangle for
                // layer clipping modes, and the flag is reset before highlighting starts.
                if (isParallelFilling)
                {
                    ClippingModes clipping = this.clippingMode;
                    if (clipping == ClippingModes.ClippingByLayer || clipping == ClippingModes.ClippingByAvoidLayer)
                    {
                        overlaySurface2.Clear(0U, rectangle);
                    }
                    else
                    {
                        overlaySurface2.Clear(0U);
                    }
                    this.isParallelFilling = false;
                }
                // Each highlighted target is drawn once; removing its ID means a second navigation
                // object with the same ID is skipped, and the inspector pass below sees only IDs
                // that had no navigation object.
                foreach (NavigationObject navigationObject in tempDataManager.NavigationObjects)
                {
                    if (filterIds.Contains(navigationObject.TargetID))
                    {
                        DrawHightLights(navigationObject.TargetObject);
                        filterIds.Remove(navigationObject.TargetID);
                    }
                }
                // In the object inspector command, leftover highlight IDs are looked up in the
                // data core and drawn; IDs with no data are skipped.
                if (dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.OBJECT_INSPECTOR)
                {
                    foreach (int filterId in filterIds)
                    {
                        AbstractData data = dataCore.GetData(filterId);
                        if (data != null)
                        {
                            this.DrawHightLights(data);
                        }
                    }
                }
                // The flag was reset above, so it is true here only if it was set during the
                // highlight drawing; the overlay is then copied onto the polygon surface, limited
                // to the clip rectangle in layer clipping modes.
                if (isParallelFilling)
                {
                    bool isOpaque = true;
                    ClippingModes clippingMode = this.clippingMode;
                    if (clippingMode != ClippingModes.ClippingByLayer && clippingMode != ClippingModes.ClippingByAvoidLayer)
                    {
                        Layer2Surface(overlaySurface2, copperSurface, isOpaque);
                    }
                    else
                    {
                        Rectangle clipRectangle = rectangle;
                        Layer2Surface(overlaySurface2, copperSurface, isOpaque, clipRectangle.X, clipRectangle.Y, clipRectangle.Width, clipRectangle.Height);
                    }
                }
            }
            // Runs after the blender is disposed, so later drawing goes to the main surface again.
            this.copperSurface = this.Surface;
            this.drawSurface = this.Surface;
        }
        /// <summary>
        /// Handles one layer: for each net name it merges that net's copper and fill outlines,
        /// draws and caches the resulting polygons, then builds, draws and caches separate polygons
        /// for the net's area pairs, each carrying cutouts for outlines they hit.
        /// </summary>
        private void PrintMergedAreas(PCBObjects pcbObjects, PCBEnvironment environment, Dictionary<string, List<IVectors>> copperVectors, Dictionary<string, List<IVectors>> fillVectors, Dictionary<string, List<Pair<IVectors, IVectors>>> areaPairs, int layer, string layerName, uint color, bool useNetColor, int mergeKey)
        {
            // The union makes sure a net found in only one of the two dictionaries is still
            // processed, and each name is handled once.
            foreach (string key in copperVectors.Keys.Union(fillVectors.Keys))
            {
                // The route is a shared parent carrying the net name for every polygon built for
                // this key; netRegion gathers hit outlines for the area-pair step.
                NetRegion netRegion = new NetRegion();
                Route route = new Route();
                route.SharedNetName = key;
                List<Vectors> mergedVectors = null;
                List<IVectors> outlines = new List<IVectors>();
                if (copperVectors.ContainsKey(key))
                {
                    outlines.AddRange(copperVectors[key]);
                }
                if (fillVectors.ContainsKey(key))
                {
                    outlines.AddRange(fillVectors[key]);
                }
                // Merging runs only for two or more outlines; one outline is passed through as is,
                // and none yields an empty list.
                if (outlines.Count > 1)
                {
                    mergedVectors = PourToCopperCommand.Instance.MergeVectors(outlines, false);
                }
                else
                {
                    mergedVectors = new List<Vectors>();
                    foreach (IVectors vectors in outlines)
                    {
                        mergedVectors.Add(vectors as Vectors);
                    }
                }
                List<AbstractData> mergedPolygons = Vectors.CreatePolygons(mergedVectors, layer, layerName);
                // The base color is reset for each net, then replaced by the net's own color when
                // useNetColor is set and a color is defined for that name.
                this.baseColor = color;
                if (useNetColor)
                {
                    uint? netColor = environment.NetColorSettings.GetColor(key);
                    if (netColor != null)
                    {
                        this.baseColor = netColor.Value;
                    }
                }
                foreach (AbstractVoid abstractVoid in mergedPolygons)
                {
                    if (abstractVoid != null)
                    {
                        abstractVoid.SharedIsPrintMarged = true;
                        abstractVoid.ParentData = route;
                        abstractVoid.Draw(this, layer, DrawState.PRINTING_MARGE);
                        // Cache entries for the merge key and net name are created on first use;
                        // repeated calls keep appending to the same list.
                        if (!pcbObjects.PrinterMargeObjects.ContainsKey(mergeKey))
                        {
                            pcbObjects.PrinterMargeObjects[mergeKey] = new Dictionary<string, List<AbstractData>>();
                        }
                        if (!pcbObjects.PrinterMargeObjects[mergeKey].ContainsKey(key))
                        {
                            pcbObjects.PrinterMargeObjects[mergeKey][key] = new List<AbstractData>();
                        }
                        abstractVoid.SharedNetName = key;
                        pcbObjects.PrinterMargeObjects[mergeKey][key].Add(abstractVoid);
                    }
                }
                // The area-pair step runs only for nets with at least one pair.
                if (areaPairs.ContainsKey(key))
                {
                    if (areaPairs[key].Count >= 1)
                    {
                        // Hits start with the net's copper outlines; the brute-force pass below
                        // adds to them through CollectHits.
                        netRegion.Hits = new List<IVectors>();
                        if (copperVectors.ContainsKey(key))
                        {
                            netRegion.Hits.AddRange(copperVectors[key]);
                        }
                        // The builder is given the area of each pair's second item, and its built
                        // result is passed to BruteForce together with the net's fill outlines and
                        // those second items.
                        MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
                        List<IVectors> pairAreas = new List<IVectors>();
                        foreach (Pair<IVectors, IVectors> pair in areaPairs[key])
                        {
                            maximalAreaBuilder.AddArea(pair.Type2.GetArea());
                            pairAreas.Add(pair.Type2);
                        }
                        UseTree<IVectors>.BruteForce(fillVectors[key], pairAreas, maximalAreaBuilder.BuildClass(), new Action<IVectors, IVectors>(netRegion.CollectHits));
                        foreach (Pair<IVectors, IVectors> pair2 in areaPairs[key])
                        {
                            // Each pair's second item becomes its own polygons, separate from the
                            // merged polygons drawn above.
                            List<AbstractData> areaPolygons = Vectors.CreatePolygons(new List<Vectors> { pair2.Type2 as Vectors }, layer, layerName);
                            foreach (IVectors vectors2 in netRegion.Hits)
                            {
                                // Compares references, so only the pair's own first item is
                                // skipped as a hit.
                                if (pair2.Type1 != vectors2)
                                {
                                    Pair<PointL, bool> hitOrContainsAny = pair2.Type2.GetHitOrContainsAny(vectors2, true);
                                    // An outline counts as hit when it crosses the area's
                                    // outlines, or when GetHitOrContainsAny returns a result whose
                                    // flag is true.
                                    if (pair2.Type2.Outlines.IsHit(vectors2) || (hitOrContainsAny != null && hitOrContainsAny.Type2))
                                    {
                                        List<Vectors> cutoutVectors = new List<Vectors>();
                                        cutoutVectors.Add(vectors2 as Vectors);
                                        foreach (AbstractData abstractData in Vectors.CreatePolygons(cutoutVectors, layer, layerName))
                                        {
                                            // Each hit outline becomes a cutout sharing the
                                            // polygon's path vertices, and that cutout is added to
                                            // every polygon built from this area.
                                            Cutout cutout = new Cutout();
                                            cutout.SharedPathVertexes = abstractData.SharedPathVertexes;
                                            Cutout cutout2 = cutout;
                                            foreach (AbstractData abstractData2 in areaPolygons)
                                            {
                                                abstractData2.SharedInnerObjects.Add(cutout2);
                                            }
                                        }
                                    }
                                }
                            }
                            // Area polygons are marked, parented, drawn and cached the same way as
                            // the merged polygons above.
                            foreach (AbstractVoid abstractVoid2 in areaPolygons)
                            {
                                if (abstractVoid2 != null)
                                {
                                    abstractVoid2.SharedIsPrintMarged = true;
                                    abstractVoid2.ParentData = route;
                                    abstractVoid2.Draw(this, layer, DrawState.PRINTING_MARGE);
                                    if (!pcbObjects.PrinterMargeObjects.ContainsKey(mergeKey))
                                    {
                                        pcbObjects.PrinterMargeObjects[mergeKey] = new Dictionary<string, List<AbstractData>>();
                                    }
                                    if (!pcbObjects.PrinterMargeObjects[mergeKey].ContainsKey(key))
                                    {
                                        pcbObjects.PrinterMargeObjects[mergeKey][key] = new List<AbstractData>();
                                    }
                                    abstractVoid2.SharedNetName = key;
                                    pcbObjects.PrinterMargeObjects[mergeKey][key].Add(abstractVoid2);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
