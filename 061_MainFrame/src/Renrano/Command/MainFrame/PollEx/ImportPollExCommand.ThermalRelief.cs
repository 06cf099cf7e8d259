/*
 * Adds thermal relief spokes to a copper area. For each polygon, the pad and connection settings
 * stored for it yield candidate ThermalLine objects. A candidate is kept only if one of its
 * straight edges lies inside the copper's outer outline without touching or entering any inner
 * outline, and if it keeps the design-rule clearance to other objects on the same layer.
 * CanAddWithClearance performs that last test by putting the single candidate in its own TwoTree
 * and brute-force pairing it with a tree of the layer's objects.
 */
using System.Collections.Generic;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Collection;
using System.Linq;
using System;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Command.MainFrame.PollEx
{
    public partial class ImportPollExCommand : IDisposable
    {
        #region OriginCode
        private void ApplyThermalRelief(StaticCopper copper,
                                        List<Polygon> polygons, 
                                        Dictionary<Polygon, Pair<RoundPad, PadConnectionInfo>> polygonFillInfo)
        {
            foreach (Polygon polygon in polygons)
            {
                // Every polygon in the list must have an entry in polygonFillInfo; the Dictionary
                // indexer throws KeyNotFoundException otherwise.
                RoundPad thermalPad = polygonFillInfo[polygon].Type1;
                PadConnectionInfo applyData = polygonFillInfo[polygon].Type2;
                List<ThermalLine> lines = new List<ThermalLine>();

                // Half the outline thickness, e.g. 400 gives 200; a thickness of 0 or 1 gives 0
                // and falls back to 0.2 mm in internal units.
                long borderMargine = copper.SharedOutlineThickness / 2;
                if (borderMargine == 0)
                {
                    borderMargine = UnitConverterD.Mm2Du(0.2);
                }

                // Margin plus half the ring width, e.g. margin 200, OuterSize 1000 and InnerSize
                // 600 give 200 + 200 = 400.
                long clearance = borderMargine + (applyData.OuterSize - applyData.InnerSize) / 2;

                // SpokeMode 2 is passed as a true flag; every other mode passes false.
                foreach (AbstractVector item in thermalPad.GetThermalVectors(clearance, applyData.LineWidth, applyData.WingDistance, applyData.SpokeMode == 2, copper.SharedOutlineThickness))
                {
                    ThermalLine line = new ThermalLine(thermalPad.SharedNetName, item.SharedStartPointX, item.SharedStartPointY, item.SharedEndPointX, item.SharedEndPointY,
                        applyData.LineWidth, copper.SharedLayer);
                    lines.Add(line);
                }

                ClearanceAccesser clearanceAccesser = dataCore.Environment.DesignRule.GetClearanceAccesser(dataCore.DesignRuleMap);
                var layerObjects = dataCore.DataManager.Objects.GetLayerObjects(copper.SharedLayer, copper.SharedLayerType).ToList();
                var tree = new TwoTree<AbstractData>(copper.GetArea(), layerObjects);
                // Type1 is tested below as the enclosing outline and each Type2 entry as an inner
                // outline; cutout outlines are gathered separately.
                Pair<Vectors, List<Vectors>> shapeSet = copper.GetThicknessVectorsSet(false);
                List<IVectors> cutouts = new List<IVectors>();

                foreach (AbstractData innerObj in copper.SharedInnerObjects.ObjectTypeObjects(PCBItemType.Cutout))
                {
                    Vectors areaHit = innerObj.GetClearanceVectors(copper.SharedLayer);
                    cutouts.Add(areaHit);
                }

                foreach (ThermalLine line in lines.ToArray())
                {
                    bool isAdd = false;
                    Vectors original = line.GetClearanceVectors(line.SharedLayer);

                    //Check not in both side
                    foreach (AbstractVector vector in original)
                    {
                        // Only Line segments of the candidate's clearance outline are judged;
                        // other vector types never set isAdd.
                        if (vector.VectorType == AbstractVector.EnumVectorType.Line)
                        {
                            bool applicable = false;
                            foreach (Vectors innerSide in shapeSet.Type2)
                            {
                                // A segment becomes not applicable if it lies inside any inner
                                // outline or, lying outside it, still hits its edge.
                                if (!innerSide.ContainsWithoutOnline(vector))
                                {
                                    //双方の外側に存在
                                    if (innerSide.GetHit(vector) != null) applicable = true;
                                }
                                else
                                {
                                    //双方の内側に存在
                                    applicable = true;
                                }
                            }

                            //Check Inside
                            if (!applicable
                                && shapeSet.Type1.ContainsWithoutOnline(vector)
                                && shapeSet.Type1.GetHit(vector) == null)
                            {
                                // One qualifying segment strictly inside the outer outline and
                                // clear of its edge is enough; later segments never reset isAdd.
                                isAdd = true;
                            }
                        }

                    }

                    if (isAdd)
                    {
                        foreach (var cutout in cutouts)
                        {
                            if (cutout.GetHitOrContainsAny(original, true) != null) break;
                        }
                    }

                    //Add checker
                    if (isAdd) isAdd = CanAddWithClearance(copper, clearanceAccesser, tree, line);

                    if (isAdd)
                    {
                        // A clone, not the candidate itself, is added to the copper's inner
                        // objects.
                        var clone = line.Clone(true);
                        copper.SharedInnerObjects.Add(clone);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false if any pairing between the layer tree and the single-candidate tree
        /// violates clearance; isValid is captured by the delegate and only ever set to false.
        /// </summary>
        private bool CanAddWithClearance(AbstractCopper copper, ClearanceAccesser accesser, TwoTree<AbstractData> TestObjectTree, AbstractData thermal)
        {
            bool isValid = true;
            List<AbstractData> hitChecker = new List<AbstractData> { thermal };
            TwoTree<AbstractData> innerObjsTree = new TwoTree<AbstractData>(copper.GetArea(), hitChecker);
            Action<AbstractData, AbstractData> clearanceChecker = delegate (AbstractData treeObj, AbstractData innerObj)
            {
                AbstractData testObj = treeObj;
                AbstractData testTargetObj = innerObj;
                // When the layer object is itself a thermal line the roles swap: the candidate is
                // grown by the clearance and the existing thermal line becomes the target.
                if (treeObj.ItemType == PCBItemType.ThermalLine)
                {
                    testTargetObj = treeObj;
                    testObj = innerObj;
                }

                // カットアウトはチェックしない
                if (testObj.ItemType == PCBItemType.Cutout) return;

                // 同一ネットは検査しない
                if (testObj.SharedNetName == testTargetObj.SharedNetName) return;

                // Cutouts and same-net pairs were skipped above; a null clearance means no rule
                // applies and the pair passes.
                long? clearance = accesser.GetClearance(testObj, testTargetObj, testObj.SharedLayer);
                if (clearance == null) return;

                Vectors testObjArea = testObj.GetClearanceVectors(testObj.SharedLayer, (long)clearance);
                Vectors innerObjsArea = testTargetObj.GetClearanceVectors(testTargetObj.SharedLayer);
                // The test outline is expanded by the clearance and checked for any hit or
                // containment against the target's plain clearance outline.
                if (testObjArea.GetHitOrContainsAny(innerObjsArea, true) != null)
                {
                    isValid = false;
                }
            };

            TestObjectTree.BruteForce(innerObjsTree, clearanceChecker);

            return isValid;
        }

        /// <summary>
        /// Per-polygon connection settings; the sizes are summed with the outline thickness margin,
        /// so they share its units, and SpokeMode 2 sets the boolean spoke argument of
        /// GetThermalVectors.
        /// </summary>
        private class PadConnectionInfo
        {
            public long InnerSize;
            public long OuterSize;
            public long WingDistance;
            public long LineWidth;
            public int SpokeMode;

            public PadConnectionInfo()
            {
            }

            public PadConnectionInfo(long innerSize, long outerSize, long wingDistance, long lineWidth, int spokeMode)
            {
                InnerSize = innerSize;
                OuterSize = outerSize;
                WingDistance = wingDistance;
                LineWidth = lineWidth;
                SpokeMode = spokeMode;
            }
        }
        #endregion
    }
}
