/*
 * Builds copper pour outlines from clearance outlines and merges polygon geometries, reached
 * through the `Instance` property, which creates one shared object on first use. `MergeVectors`
 * runs in a fixed order: optional point correction, a bounding rectangle around every clearance,
 * splitting through `SplitDataCommand`, deleting the pieces inside or outside other outlines,
 * optional rounding, and finally outline building through `OutlineToCopperCommand`. The geometry
 * methods union NetTopologySuite shapes and split the result into separate parts. `ToVectors` and
 * `MergeCopperWithVectors` remove entries from the caller's cutout list as they work, so that list
 * changes after each call.
 */
#pragma warning disable
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// IVectorのリストから外側か内側かを塗った物を取得するコマンド
    /// </summary>
    public class PourToCopperCommand
    {
        /// <summary>
        /// Options for `MergeVectors`. The defaults delete pieces inside other outlines, correct
        /// point variations and build only the `MaxArea` copper.
        /// </summary>
        public class MergeVectorsArg
        {
            public bool IsContainsVectorDelete = true;
            public bool IsCorrectForVariations = true;
            public bool IsStrictCalculation = false;
            public bool IsCorrectCordinateError = false;
            public bool IsAllMergeArea = false;
        }

        /// <summary>
        /// IVectorのリストから外側か内側かを塗ったやつを取得
        /// </summary>
        /// <param name="clearances">ベクター</param>
        /// <param name="meargeInorOut">表示させる<br>0:内側<br/>1:外側</param>
        /// <returns></returns>
        public List<Vectors> MergeVectors(List<IVectors> clearances, bool meargeInorOut)
        {
            // A false `meargeInorOut` keeps the inside-deletion path and a true one takes the
            // outside-deletion path. Every other option keeps its default, so variation correction
            // runs and `MaxArea` is used.
            return MergeVectors(clearances, new MergeVectorsArg()
            {
                IsContainsVectorDelete = !meargeInorOut
            });
        }

        /// <summary>
        /// IVectorのリストから外側か内側かを塗ったやつを取得
        /// </summary>
        /// <param name="clearances">ベクター</param>
        /// <param name="arg">オプション</param>
        /// <returns></returns>
        public List<Vectors> MergeVectors(List<IVectors> clearances, MergeVectorsArg arg)
        {
            // Runs before the area and split steps, which both read `clearances`.
            if (arg.IsCorrectForVariations)
            {
                UsedPointClass.CorrectForVariations(clearances);
            }
            // The rectangle covers every clearance's area and is the shared frame for the split
            // and delete calls below.
            var area = GetBigAreaFromClearances(clearances);

            List<HashSet<AbstractVector>> VectorLists;

            // Each returned set holds vector pieces, and the later delete, rounding and copper
            // steps all work on these sets.
            VectorLists = SplitDataCommand.Instance.Split(area, clearances, true, true, arg.IsStrictCalculation);

            // 外側と内側で条件分ける
            if (arg.IsContainsVectorDelete)
            {
                SplitDataCommand.Instance.DeleteVectorInOtherVectors(area, clearances, VectorLists);
            }
            else
            {
                // Only the ID of the last clearance's outline is passed here, and `Last()` throws
                // `InvalidOperationException` when `clearances` is empty.
                SplitDataCommand.Instance.DeleteVectorOutOtherVectors(area, clearances, VectorLists, clearances.Last().Outlines.ID);
            }
            if (arg.IsCorrectCordinateError)
            {
                // Empty sets are filtered out before rounding. A set whose pieces all prove
                // invalid still comes back as an empty set, because `GetValidVectors` adds each
                // output set before filling it.
                VectorLists = GetValidVectors(VectorLists.Where(p => p.Any()))
                           .ToList();
            }

            // `AllArea` is used when `IsAllMergeArea` is set, otherwise `MaxArea`. The trailing
            // `false` is passed the same way in both branches.
            if(arg.IsAllMergeArea)
            {
                var co = OutlineToCopperCommand.Instance.CreateCoppers(VectorLists, OutlineToCopperCommand.MargeType.AllArea,false);
                return co;
            }

            else
            {
                var co = OutlineToCopperCommand.Instance.CreateCoppers(VectorLists, OutlineToCopperCommand.MargeType.MaxArea,false);
                return co;
            }
        }

        public List<GeometryPolygon> MergeGeometries(List<GeometryPolygon> clearances)
        {
            // An empty input returns a new empty list without calling the calculator. Otherwise
            // all polygons are merged into one shape and each separate part is wrapped again as a
            // `GeometryPolygon`.
            if (clearances.Count == 0)
            {
                return new List<GeometryPolygon>();
            }
            var res0 = Helper.GeoCalculator.Merge(clearances, false);
            return Helper.GeoCalculator.EnumerateGeometries(res0.GetShape(), false).Select(x => GeometryPolygon.Create(x)).ToList();
        }

        /// <summary>
        /// GeoモードのグラブルをClearancesにあったものをマージして返す。
        /// </summary>
        /// <param name="clearances"></param>
        /// <returns></returns>
        internal List<NetTopologySuite.Geometries.Geometry> NormalizeGeometries(List<NetTopologySuite.Geometries.Geometry> clearances)
        {
            if (clearances.Count == 0)
            {
                return new List<NetTopologySuite.Geometries.Geometry>();
            }
            // Overlapping inputs are unioned first, so each enumerated part stands for one
            // combined region.
            return Helper.GeoCalculator.EnumerateGeometries(Helper.GeoCalculator.UnionGeometries(clearances, false), false).ToList();
        }
        internal List<NetTopologySuite.Geometries.Polygon> NormalizeGeometries(IEnumerable<NetTopologySuite.Geometries.Polygon> clearances)
        {
            // The input is copied to an array once, so the count check and the union read the same
            // items. `OfType` then keeps only the polygon parts of the enumerated result.
            var p = clearances.ToArray();
             
            if (p.Length == 0)
            {
                return new List<NetTopologySuite.Geometries.Polygon>();
            }
            return Helper.GeoCalculator.EnumerateGeometries(Helper.GeoCalculator.UnionGeometries(p, false), false).OfType<NetTopologySuite.Geometries.Polygon>().ToList();
        }

        /// <summary>
        /// すべての領域を含む範囲を取得
        /// </summary>
        /// <param name="clearances">領域</param>
        /// <returns>領域範囲</returns>
        private RectangleL GetBigAreaFromClearances(IEnumerable<IVectors> clearances)
        {
            // Each `AddArea` call widens the builder, so `Build` returns one rectangle that
            // encloses every clearance's area.
            MaximalAreaBuilder builder = new MaximalAreaBuilder();
            foreach (var clearance in clearances)
            {
                builder.AddArea(clearance.GetArea());
            }
            return builder.Build();
        }
        /// <summary>
        /// 正しくない座標を消去する
        /// </summary>
        private IEnumerable<HashSet<AbstractVector>> GetValidVectors(IEnumerable<HashSet<AbstractVector>> VectorLists0)
        {
            // Each input set gets exactly one output set, in the same order, even when every piece
            // is dropped. Vectors that are not a line, arc or circle match no case and are left
            // out.
            List<HashSet<AbstractVector>> res = new List<HashSet<AbstractVector>>();
            foreach (var VectorList in VectorLists0)
            {
                HashSet<AbstractVector> newList = new HashSet<AbstractVector>();
                res.Add(newList);
                foreach (var vector in VectorList)
                {
                    switch (vector)
                    {
                        case VectorLine line:
                            var item1 = new VectorLineWithRound(line);
                            if (!item1.IsValid)
                            {
                                // `continue` here moves the `foreach` on to the next vector, so an
                                // invalid rounded item is never added.
                                continue;
                            }
                            newList.Add(item1);
                            break;
                        case VectorArc arc:
                            var item2 = new VectorArcWithRound(arc);
                            if (!item2.IsValid)
                            {
                                continue;
                            }
                            newList.Add(item2);
                            break;
                        case VectorCircle circle:
                            var item3 = new VectorCircleWithRound(circle);
                            if (!item3.IsValid)
                            {
                                continue;
                            }
                            newList.Add(item3);
                            break;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// The private constructor leaves `Instance` as the only way to get an object.
        /// </summary>
        private PourToCopperCommand()
        {

        }

        private static PourToCopperCommand _command;
        public static PourToCopperCommand Instance
        {
            get
            {
                // Created on first access, with no locking around the null check.
                if (_command == null) _command = new PourToCopperCommand();
                return _command;
            }
        }

        /// <summary>
        /// Cutouts that `Overlaps` the copper are collected. Under NetTopologySuite's `Overlaps`, a
        /// cutout fully inside or fully containing the copper does not count. Despite its name,
        /// `notHitIndexs` records the indices of the cutouts that did overlap.
        /// </summary>
        public List<NetTopologySuite.Geometries.Geometry> ToVectors(NetTopologySuite.Geometries.Geometry copperVectors, List<NetTopologySuite.Geometries.Geometry> cutoutVectorsList, out List<int> notHitIndexs, OutlineToCopperCommand.MargeType type)
        {
            notHitIndexs = new List<int>();
            List<NetTopologySuite.Geometries.Geometry> hitvectors = new List<NetTopologySuite.Geometries.Geometry>();
            // holeのほうが障害物
            int i = 0;
            foreach (NetTopologySuite.Geometries.Geometry hole in cutoutVectorsList)
            {
                if (copperVectors.Overlaps(hole))
                {
                    hitvectors.Add(hole);
                    notHitIndexs.Add(i);
                }
                i++;
            }

            // Matched cutouts are removed from the caller's list only after the loop, so the
            // recorded indices refer to the list's original order.
            foreach (var v in hitvectors)
            {
                cutoutVectorsList.Remove(v);
            }

            // to vectors
            if (hitvectors.Count > 0)
            {
                // The copper is unioned together with every overlapping cutout. When nothing
                // overlaps, the method returns null rather than an empty list.
                hitvectors.Add(copperVectors);
                var aggregatedHole2 = NetTopologySuite.Operation.Union.CascadedPolygonUnion.Union(hitvectors);
                return Helper.GeoCalculator.EnumerateGeometries(aggregatedHole2, false).ToList();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the cutouts that lie inside another cutout, not the ones that survive. Bounding
        /// boxes are compared first, and only then the full `ContainsOrOnlineAllVector` test.
        /// Example: if A encloses B and A comes first, B is added while scanning from A. If B comes
        /// first, A's rectangle contains B's, so B is added and the inner loop stops.
        /// </summary>
        public List<Vectors> DeleteInnerCutoutInInnerCutout(List<Vectors> cutouts)
        {
            List<Vectors> res = new List<Vectors>();
            for (int i = 0; i < cutouts.Count; i++)
            {
                var v1 = cutouts[i];
                if(res.Contains(v1))
                {
                    continue;
                }
                RectangleLClass v1Rect = v1.GetArea();
                for (int i2 = i + 1; i2 < cutouts.Count; i2++)
                {
                    var v2 = cutouts[i2];
                    if(res.Contains(v2))
                    {
                        continue;
                    }
                    var v2Rect = v2.GetArea();
                    if(v1Rect.Contains(v2Rect))
                    {
                        if(v1.ContainsOrOnlineAllVector(v2))
                        {
                            res.Add(v2);
                        }
                    }
                    else if(v2Rect.Contains(v1Rect))
                    {
                        if(v2.ContainsOrOnlineAllVector(v1))
                        {
                            res.Add(v1);
                            break;
                        }
                    }

                }

            }
            return res;
        }


        /// <summary>
        /// The copper's clearance outlines are offset by `offset`, and those offset outlines are
        /// returned as they are when there are no cutouts.
        /// </summary>
        public List<Vectors> MergeCopperWithVectors(AbstractVoid copper, List<Vectors> cutouts, long offset, bool isOnline, bool concatLeftCutoutsInResult = true)
        {
            var cx = copper.GetClearanceVectors();
            var res = cx.GetOffset(offset);
            bool isCompleteOperation = false;
            List<Vectors> containsCutouts = new List<Vectors>();
            bool isContainsCutouts = false;
            HashSet<Vectors> deletedCutouts = new HashSet<Vectors>();

            if (cutouts.Count != 0)
            {

                var vectorsSets = Vectors.CreateVectorsSets(cutouts);
                foreach (var r in res.ToArray())
                {
                    // The clone is taken before the delete call. It is kept as the result for an
                    // outline that absorbed no cutouts.
                    var arg = r.Clone();
                    var _cx = SplitDataCommand.Instance.DeleteVectorInOtherVectors(r, cutouts, out var deleteVectors, isOnline);
                    if (_cx.Count > 0)
                    {
                        deletedCutouts.AddRange(deleteVectors);

                        containsCutouts.AddRange(_cx);
                        isContainsCutouts = true;
                    }
                    else
                    {
                        containsCutouts.Add(arg);
                    }
                }

                // Every cutout consumed by a delete call is removed from the caller's `cutouts`
                // list.
                foreach (var dCutout in deletedCutouts)
                {
                    cutouts.Remove(dCutout);
                }
                // The offset outlines are computed again, so the containment tests below use
                // outlines that were never passed to the delete call.
                res = cx.GetOffset(offset);

                List<Vectors> cutoutsNotContainsInRes = new List<Vectors>();
                // A cutout whose first outline vector lies in no offset outline is dropped from
                // `cutouts`. When no cutout was absorbed earlier, a multi-vector cutout whose
                // outline holds an offset outline is collected instead.
                foreach (var cutout in cutouts.ToArray())
                {
                    bool contains = false;
                    foreach (var r in res)
                    {
                        if (r.ContainsOrOnlineAllVector(cutout.Outlines.First()))
                        {
                            contains = true;
                        }
                    }
                    if (!contains)
                    {
                        cutouts.Remove(cutout);
                        if (!isContainsCutouts && !isCompleteOperation)
                        {
                            foreach (var r in res)
                            {
                                if (cutout.Count != 1 && cutout.Outlines.ContainsOrOnlineAllVector(r, false))
                                {
                                    cutoutsNotContainsInRes.Add(cutout);
                                    break;
                                }
                            }
                        }
                    }
                }

                if (cutoutsNotContainsInRes.Count > 0)
                {
                    // For each vectors set built from the original cutouts, finding both its
                    // outline and one of its cutouts among the collected entries removes the whole
                    // set from the collection. Any entry still left makes `isCompleteOperation`
                    // true, and that clears the accumulated result below.
                    foreach (var vectorsSet in vectorsSets)
                    {
                        bool flagOutlines = false;
                        bool flagCutout = false;
                        foreach (var cutout in cutoutsNotContainsInRes)
                        {
                            if (!flagOutlines && vectorsSet.Outlines == cutout)
                            {
                                flagOutlines = true;
                            }
                            else if (!flagCutout && vectorsSet.Cutouts.Contains(cutout))
                            {
                                flagCutout = true;
                            }
                        }
                        if (flagOutlines && flagCutout)
                        {
                            foreach (var v in vectorsSet.EnumAllVectors)
                            {
                                cutoutsNotContainsInRes.Remove(v);
                            }
                        }
                    }
                    isCompleteOperation = cutoutsNotContainsInRes.Count >= 1;


                }
            }
            else
            {
                return res;
            }


            if (isCompleteOperation)
            {
                containsCutouts.Clear();
            }

            // The outline of each remaining cutout is appended. Both return paths give back the
            // same `containsCutouts` list.
            if (concatLeftCutoutsInResult)
            {
                foreach (var cutout in cutouts)
                {
                    containsCutouts.Add(cutout.Outlines);
                }
                return containsCutouts;
            }

            return containsCutouts;
        }
    }
}
#pragma warning restore
