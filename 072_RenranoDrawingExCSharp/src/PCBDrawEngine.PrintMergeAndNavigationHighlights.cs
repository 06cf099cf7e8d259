/*
 * Decides whether print output may merge outlines, builds and draws merged per-net polygons for
 * print, and redraws highlight overlays for navigation targets. BuildPrintMergeObjects groups
 * outline vectors by net name, merges them, turns them into polygons, draws them in print state
 * and records them in objects.PrinterMargeObjects under a merge key and net name. Areas paired
 * with a net also get cutouts for vectors that touch or sit inside them. DrawNavigationHighlights
 * points primarySurface and drawSurface at surfaces from an OpacityBlender, draws highlights into
 * Surface2, composites them when highlightApplied is set, and then points both fields back at
 * Surface.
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
using Renrano.Utility.Drawing;
using Rectangle = System.Drawing.Rectangle;

namespace Renrano.Drawing.Ex.CSharp
{
    public partial class PCBDrawEngine : INotifyPropertyChanged, IDisposable, IPCBDrawEngine, IDrawingStateProvider
    {
        /// <summary>
        /// Hashes a text form of all five inputs into one int. For example, layer 3 with only route
        /// set hashes "layer_no:3, route:True, copper:False, pad:False, via:False". String hash
        /// codes are not promised to stay the same across processes, so the key only fits lookups
        /// kept in memory.
        /// </summary>
        private static int BuildLayerKey(int layerNo, bool route, bool copper, bool pad, bool via)
        {
            return $"layer_no:{layerNo}, route:{route}, copper:{copper}, pad:{pad}, via:{via}".GetHashCode();
        }

        /// <summary>
        /// All four conditions must hold: a merge dictionary exists, outline merging is enabled,
        /// rendering is for print, and the editor is in PCB mode. The null check runs first, so a
        /// missing dictionary returns false whatever the settings are.
        /// </summary>
        private bool CanPrintMerge(PCBObjects objects)
        {
            Dictionary<int, Dictionary<string, List<AbstractData>>> printerMargeObjects = objects.PrinterMargeObjects;
            if (printerMargeObjects == null)
            {
                return false;
            }
            if (!drawingSetting.IsMargeOutline)
            {
                return false;
            }
            if (!renderMode.Equals(RenderMode.Print))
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
        /// Returns true on the first navigation item whose target ID equals the data's ID. Only
        /// plane, copper and keepout targets are also searched through their inner objects, so data
        /// nested inside other target types does not count as linked.
        /// </summary>
        private bool IsNavigationLinked(IEnumerable<NavigationObject> navigationObjects, AbstractData data)
        {
            foreach (NavigationObject item in navigationObjects)
            {
                if (item.TargetID == data.ID)
                {
                    return true;
                }
                if (item.TargetObject.ItemTypeBit != PCBItemType.BitType.Plane
                    && item.TargetObject.ItemTypeBit != PCBItemType.BitType.Copper
                    && item.TargetObject.ItemTypeBit != PCBItemType.BitType.Keepout)
                {
                    continue;
                }
                foreach (AbstractData @object in item.TargetObject.SharedInnerObjects.Objects)
                {
                    if (@object.ID == data.ID)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void DrawNavigationHighlights(PCBEnvironment environment, PCBTempDataManager tempDataManager)
        {
            // With no navigation objects the method returns before any surface is swapped or
            // cleared.
            if (tempDataManager.NavigationObjects.Count == 0)
            {
                return;
            }
            HashSet<int> filterIds = new HashSet<int>();
            if (dataCore != null)
            {
                MultiColorFilter colorFilter = dataCore.Environment.ColorFilter;
                if (colorFilter != null)
                {
                    ObjectHighLightFilter objectHighLightFilter = dataCore.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
                    if (objectHighLightFilter != null)
                    {
                        // The local set is replaced by the filter's IDs, and drawing is skipped
                        // when that set is empty.
                        filterIds = dataCore.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().GetFilterIDs();
                        if (filterIds.Count == 0)
                        {
                            return;
                        }
                        (double, double) tuple = GetDrawOpacities(true);
                        double primaryOpacity = tuple.Item1;
                        double secondaryOpacity = tuple.Item2;
                        Rectangle clippingBounds = DrawingDefinitions.ToDrawing(GetClippingRect());
                        // Inside this block, polygon drawing goes to primarySurface and other
                        // drawing goes to drawSurface, both taken from the blender.
                        using (OpacityBlender blender = new OpacityBlender(Surface, layerSurface, auxSurfaceE, clippingBounds, primaryOpacity, secondaryOpacity))
                        {
                            primarySurface = blender.GetPolygonSurface();
                            drawSurface = blender.GetNonPolygonSurface();
                            // Clears highlights left from an earlier pass. Intersect and
                            // Difference clipping clear only the clipping rectangle, and every
                            // other mode clears all of Surface2.
                            if (highlightApplied)
                            {
                                switch (clippingMode)
                                {
                                    case ClippingModes.Intersect:
                                    case ClippingModes.Difference:
                                        Surface2.Clear(0u, clippingBounds);
                                        break;
                                    default:
                                        Surface2.Clear(0u);
                                        break;
                                }
                                highlightApplied = false;
                            }
                            // Removing each ID once it is drawn keeps a target that several
                            // navigation objects share from being drawn twice. It also leaves in
                            // filterIds only the IDs that no navigation object covered.
                            foreach (NavigationObject navigationObject in tempDataManager.NavigationObjects)
                            {
                                if (filterIds.Contains(navigationObject.TargetID))
                                {
                                    DrawHightLights(navigationObject.TargetObject);
                                    filterIds.Remove(navigationObject.TargetID);
                                }
                            }
                            // In object-inspector mode, the remaining filtered IDs are looked up
                            // and drawn as well. IDs with no data are skipped.
                            if (dataCore != null && dataCore.CommandManager.CurrentType == PCBDetailCmdExecuteType.OBJECT_INSPECTOR)
                            {
                                foreach (int filterId in filterIds)
                                {
                                    AbstractData data = dataCore.GetData(filterId);
                                    if (data != null)
                                    {
                                        DrawHightLights(data);
                                    }
                                }
                            }
                            // Composites Surface2 onto primarySurface only if the flag is set
                            // after drawing. Clipped modes limit the copy to the clipping
                            // rectangle.
                            if (highlightApplied)
                            {
                                bool isFinalLayer = true;
                                switch (clippingMode)
                                {
                                    case ClippingModes.Intersect:
                                    case ClippingModes.Difference:
                                        {
                                            Rectangle r = clippingBounds;
                                            Layer2Surface(Surface2, primarySurface, isFinalLayer, r.X, r.Y, r.Width, r.Height);
                                            break;
                                        }
                                    default:
                                        Layer2Surface(Surface2, primarySurface, isFinalLayer);
                                        break;
                                }
                            }
                        }
                        // These run after the blender is disposed, so later drawing goes back to
                        // Surface.
                        primarySurface = Surface;
                        drawSurface = Surface;
                    }
                }
            }
        }

        private void BuildPrintMergeObjects(PCBObjects objects, PCBEnvironment environment, Dictionary<string, List<IVectors>> primaryVectors, Dictionary<string, List<IVectors>> secondaryVectors, Dictionary<string, List<Pair<IVectors, IVectors>>> vectorPairs, int layer, string tag, uint defaultColor, bool useNetColor, int mergeKey)
        {
            // The union of keys handles each net once, whether it appears in one dictionary or in
            // both.
            foreach (string netName in primaryVectors.Keys.Union(secondaryVectors.Keys))
            {
                NetMergeContext mergeContext = new NetMergeContext();
                Route route = new Route();
                route.SharedNetName = netName;
                // A bare Route carries only the net name and becomes the parent of every polygon
                // made for this net.
                Route netRoute = route;
                List<IVectors> outlines = new List<IVectors>();
                bool hasPrimaryOutlines = primaryVectors.ContainsKey(netName);
                if (hasPrimaryOutlines)
                {
                    outlines.AddRange(primaryVectors[netName]);
                }
                if (secondaryVectors.ContainsKey(netName))
                {
                    outlines.AddRange(secondaryVectors[netName]);
                }
                List<Vectors> mergedVectors;
                // Merging runs only when there is more than one outline. For example, two primary
                // outlines plus one secondary outline makes three outlines, which are merged. A
                // single outline is passed through, and `as` gives null if it is not a Vectors.
                if (outlines.Count > 1)
                {
                    mergedVectors = PourToCopperCommand.Instance.MergeVectors(outlines, false);
                }
                else
                {
                    mergedVectors = new List<Vectors>();
                    foreach (IVectors outline in outlines)
                    {
                        mergedVectors.Add(outline as Vectors);
                    }
                }
                List<AbstractData> mergedPolygons = Vectors.CreatePolygons(mergedVectors, layer, tag);
                // baseColor is a shared field that is reset to the default for every net. The
                // net's color replaces it only when the settings return one.
                baseColor = defaultColor;
                if (useNetColor)
                {
                    uint? color = environment.NetColorSettings.GetColor(netName);
                    if (color.HasValue)
                    {
                        baseColor = color.Value;
                    }
                }
                // The foreach casts each element to AbstractVoid, and null entries are skipped.
                foreach (AbstractVoid mergedPolygon in mergedPolygons)
                {
                    if (mergedPolygon != null)
                    {
                        // Each polygon is flagged as print-merged and drawn in print state before
                        // it is stored. The nested dictionaries are created the first time a merge
                        // key or net name is used.
                        mergedPolygon.SharedIsPrintMarged = true;
                        mergedPolygon.ParentData = netRoute;
                        mergedPolygon.Draw(this, layer, DrawState.Print);
                        if (!objects.PrinterMargeObjects.ContainsKey(mergeKey))
                        {
                            objects.PrinterMargeObjects[mergeKey] = new Dictionary<string, List<AbstractData>>();
                        }
                        if (!objects.PrinterMargeObjects[mergeKey].ContainsKey(netName))
                        {
                            objects.PrinterMargeObjects[mergeKey][netName] = new List<AbstractData>();
                        }
                        mergedPolygon.SharedNetName = netName;
                        objects.PrinterMargeObjects[mergeKey][netName].Add(mergedPolygon);
                    }
                }
                // Nets with no area pairs stop here, so cutout handling only runs for nets that
                // have pairs.
                if (!vectorPairs.ContainsKey(netName) || vectorPairs[netName].Count < 1)
                {
                    continue;
                }
                // The collected list starts with the net's primary vectors. The BruteForce call
                // below gets CollectContainingVectors as its callback.
                mergeContext.collected = new List<IVectors>();
                if (primaryVectors.ContainsKey(netName))
                {
                    mergeContext.collected.AddRange(primaryVectors[netName]);
                }
                // The builder gathers the area of every pair's second vector, and the result is
                // passed to BruteForce along with the secondary vectors and those areas.
                MaximalAreaBuilder maximalAreaBuilder = new MaximalAreaBuilder();
                List<IVectors> pairAreas = new List<IVectors>();
                foreach (Pair<IVectors, IVectors> pair in vectorPairs[netName])
                {
                    maximalAreaBuilder.AddArea(((IGetArea)pair.Type2).GetArea());
                    pairAreas.Add(pair.Type2);
                }
                UseTree<IVectors>.BruteForce(secondaryVectors[netName], pairAreas, maximalAreaBuilder.BuildClass(), mergeContext.CollectContainingVectors);
                foreach (Pair<IVectors, IVectors> areaPair in vectorPairs[netName])
                {
                    // Each pair's area vector becomes its own set of polygons, which receive the
                    // cutouts found below.
                    List<AbstractData> areaPolygons = Vectors.CreatePolygons(new List<Vectors>
                    {
                        areaPair.Type2 as Vectors
                    }, layer, tag);
                    foreach (IVectors candidate in mergeContext.collected)
                    {
                        // A candidate that is the pair's own first vector is skipped, so an area
                        // is not cut by its own partner.
                        if (areaPair.Type1 == candidate)
                        {
                            continue;
                        }
                        Pair<PointL, bool> hitOrContainsAny = areaPair.Type2.GetHitOrContainsAny(candidate, true);
                        // A candidate that hits the area outline, or that the containment check
                        // reports as contained, becomes a Cutout. That Cutout is added to every
                        // polygon made from this area.
                        if (areaPair.Type2.Outlines.IsHit(candidate) || (hitOrContainsAny != null && hitOrContainsAny.Type2))
                        {
                            List<Vectors> cutoutVectors = new List<Vectors>();
                            cutoutVectors.Add(candidate as Vectors);
                            foreach (AbstractData cutoutPolygon in Vectors.CreatePolygons(cutoutVectors, layer, tag))
                            {
                                Cutout cutout = new Cutout();
                                cutout.SharedPathVertexes = cutoutPolygon.SharedPathVertexes;
                                Cutout obj = cutout;
                                foreach (AbstractData targetPolygon in areaPolygons)
                                {
                                    targetPolygon.SharedInnerObjects.Add(obj);
                                }
                            }
                        }
                    }
                    // Area polygons are flagged, parented, drawn and stored the same way as the
                    // merged polygons above.
                    foreach (AbstractVoid areaPolygon in areaPolygons)
                    {
                        if (areaPolygon != null)
                        {
                            areaPolygon.SharedIsPrintMarged = true;
                            areaPolygon.ParentData = netRoute;
                            areaPolygon.Draw(this, layer, DrawState.Print);
                            if (!objects.PrinterMargeObjects.ContainsKey(mergeKey))
                            {
                                objects.PrinterMargeObjects[mergeKey] = new Dictionary<string, List<AbstractData>>();
                            }
                            if (!objects.PrinterMargeObjects[mergeKey].ContainsKey(netName))
                            {
                                objects.PrinterMargeObjects[mergeKey][netName] = new List<AbstractData>();
                            }
                            areaPolygon.SharedNetName = netName;
                            objects.PrinterMargeObjects[mergeKey][netName].Add(areaPolygon);
                        }
                    }
                }
            }
        }
    }
}
