/*
 * Measures clearance between items that are not IVectorsShape, such as pads and text. Find first
 * asks ShapeMatcher whether the items' shapes, grown by the half offset, meet. If they do, it
 * takes the nearest points between the ungrown shapes. It then drops same-net pads of different
 * parent kinds that touch, and stack vias that are not misaligned. ClearanceShape lets a single
 * VectorsSet and a single IVectors be compared in any mix.
 */
using Renrano.Command.PCB.DetailCommand.ClearanceCheck;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using System.Collections.Generic;
using System.Linq;
using Debug = Renrano.Utility.Debug;

/// <summary>
/// IVectorsShapeを持たないデータ間のクリアランス検出クラス
/// </summary>
internal sealed class PadClearanceFinder : ClearanceFinder2
{
    #region private変数

    /// <summary>
    /// 層番号
    /// </summary>
    private int layer;

    /// <summary>
    /// VectorsSet単位で判定するかを示すフラグ
    /// </summary>
    private bool useVectorsSet;

    /// <summary>
    /// データコア
    /// </summary>
    private IPCBDataCore dataCore;

    /// <summary>
    /// Shape取得クラス
    /// </summary>
    private ClearanceShapeCacher shapeCacher;
    #endregion

    #region Constructor

    internal PadClearanceFinder(CopperClearanceValues context, IPCBDataCore dataCore, int layer, bool useVectorsSet, ClearanceShapeCacher shapeCacher) : base(context)
    {
        this.layer = layer;
        this.useVectorsSet = useVectorsSet;

        this.dataCore = dataCore;
        this.shapeCacher = shapeCacher;
    }
    #endregion

    /// <summary>
    /// クリアランスエラー取得
    /// </summary>
    internal override ClearanceMeasure Find(AbstractData source, AbstractData target)
    {
        // Null means no grown shape of one item meets any shape of the other, so no measure is
        // produced.
        var closest = ShapeMatcher.FindClosestPair(source, target, this.context.GetHalfOffset(), this.layer, this.shapeCacher, this.useVectorsSet);
        if (closest == null) return null;

        // Every condition must hold: the same non-empty net, both items AbstractPad, both with
        // parents, and parents with different ItemTypeBit. For such pads, any zero-offset shape
        // pair whose hit result has Type2 set cancels the error.
        if (source.SharedNetName == target.SharedNetName && source is AbstractPad && target is AbstractPad && source.ParentData != null && target.ParentData != null
            && source.ParentData.ItemTypeBit != target.ParentData.ItemTypeBit && !string.IsNullOrEmpty(source.SharedNetName))
        {
            var sourceShapes = this.shapeCacher.Get(source, 0, this.layer);
            var targetShapes = this.shapeCacher.Get(target, 0, this.layer);

            if (sourceShapes != null && targetShapes != null)
            {
                foreach (var sourceShape in sourceShapes)
                {
                    foreach (var targetShape in targetShapes)
                    {
                        var hit = sourceShape.GetHitOrContainsAny(targetShape, true);
                        if (hit != null && hit.Type2) return null;
                    }
                }
            }
        }

        // For a stack via that may be misaligned, the error stands only when the vias really are
        // misaligned; otherwise the pair is dropped. Other pairs go straight to the measure.
        if (this.dataCore.StackViaMap.IsMisalignmentAllowableStackVia(source, target))
        {
            if (!this.dataCore.StackViaMap.IsMisalignedStackVia(source, target)) return null;
        }
        return new ClearanceMeasure(closest.Type1, closest.Type2, this.context.GetSharedOutline());
    }

    /// <summary>
    /// IVectorsShapeの取得クラス
    /// </summary>
    private class ClearanceShape
    {
        /// <summary>
        /// Only one of these two fields is set, by whichever constructor ran; the methods below
        /// branch on which one is non-null.
        /// </summary>
        private VectorsSet vectorsSet;
        private IVectors vectors;

        internal ClearanceShape(VectorsSet vectorsSet)
        {
            // A null argument only triggers the debug break; construction continues and leaves the
            // field null.
            if (vectorsSet == null) Debug.Setting.Break();
            this.vectorsSet = vectorsSet;
        }

        internal ClearanceShape(IVectors vectors)
        {
            if (vectors == null) Debug.Setting.Break();
            this.vectors = vectors;
        }

        /// <summary>
        /// Reads only the vectors field of both shapes. FindClosestPair calls it only when
        /// useVectorsSet is false.
        /// </summary>
        internal bool HitsOrContains(ClearanceShape other)
        {
            if (this.vectors.GetHitOrContainsAny(other.vectors, true) != null) return true;
            return false;
        }

        internal bool IsHit(ClearanceShape other)
        {
            // Covers all four mixes of VectorsSet and IVectors. When both sides are IVectors, it
            // falls back to other.HitsOrContains(this), with the roles reversed.
            if (this.vectorsSet != null)
            {
                if (other.vectorsSet != null) return this.vectorsSet.IsHit(other.vectorsSet);
                else return this.vectorsSet.IsHit(other.vectors);
            }
            else
            {
                if (other.vectorsSet != null) return other.vectorsSet.IsHit(this.vectors);
                else return other.HitsOrContains(this);
            }
        }

        internal Pair<System.Drawing.PointL, System.Drawing.PointL> GetClosestPointsTo(ClearanceShape other)
        {
            // Uses the same four-way dispatch as IsHit and calls GetClosestPoints on the
            // VectorsSet side where there is one. The result may be null, and FindClosestPair
            // skips null results.
            if (this.vectorsSet != null)
            {
                if (other.vectorsSet != null) return this.vectorsSet.GetClosestPoints(other.vectorsSet);
                else return this.vectorsSet.GetClosestPoints(other.vectors);
            }
            else
            {
                if (other.vectorsSet != null) return other.vectorsSet.GetClosestPoints(this.vectors);
                else return this.vectors.GetClosestPoints(other.vectors);
            }
        }
    }

    /// <summary>
    /// データ間のクリアランス検出クラス
    /// </summary>
    private class ShapeMatcher
    {
        /// <summary>
        /// データ間の座標検出
        /// </summary>
        internal static Pair<System.Drawing.PointL, System.Drawing.PointL> FindClosestPair(AbstractData source, AbstractData target, long offset, int layer, ClearanceShapeCacher shapeCacher, bool useVectorsSet)
        {
            // These shapes are grown by offset and are used only to decide whether the two items
            // come close enough to measure.
            var sourceShapes = GetShapes(source, offset, layer, shapeCacher, useVectorsSet);
            var targetShapes = GetShapes(target, offset, layer, shapeCacher, useVectorsSet);

            foreach (var a in sourceShapes)
            {
                foreach (var b in targetShapes)
                {
                    bool check = false;

                    if (useVectorsSet) check = a.IsHit(b);
                    else check = a.HitsOrContains(b);

                    // On the first overlapping pair, the zero-offset shapes are rebuilt and every
                    // source/target combination is measured. The nearest result is returned at
                    // once, so later overlapping pairs are not visited. If no combination yields
                    // points, the loops continue and rebuild the same lists at the next overlap.
                    if (check)
                    {
                        var candidates = new System.Collections.Generic.List<Pair<System.Drawing.PointL, System.Drawing.PointL>>();
                        var list1 = GetShapes(source, 0, layer, shapeCacher, useVectorsSet);
                        var list2 = GetShapes(target, 0, layer, shapeCacher, useVectorsSet);

                        foreach (var item1 in list1)
                        {
                            foreach (var item2 in list2)
                            {
                                var result = item1.GetClosestPointsTo(item2);
                                if (result != null)
                                {
                                    candidates.Add(result);
                                }
                            }
                        }

                        if (candidates.Any())
                        {
                            var nearest = candidates.First();
                            foreach (var item in candidates)
                            {
                                // The strict > keeps the earlier candidate on ties. Example:
                                // Diagonal values of 30, 12 and 20 leave the second candidate as
                                // nearest.
                                if (Math.Instance.Diagonal(nearest.Type1, nearest.Type2) > Math.Instance.Diagonal(item.Type1, item.Type2))
                                {
                                    nearest = item;
                                }
                            }
                            return nearest;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 取得クラスのリストを取得
        /// </summary>
        private static PadClearanceFinder.ClearanceShape[] GetShapes(AbstractData data, long offset, int layer, ClearanceShapeCacher shapeCacher, bool useVectorsSet)
        {
            var shapes = new List<PadClearanceFinder.ClearanceShape>();

            // Text uses its clearance VectorsSet only when useVectorsSet is true; all other data,
            // and text when the flag is false, comes from the cacher.
            if (data is Text && useVectorsSet)
            {
                var vectors = (data as Text).GetClearanceVectorsSet(layer, offset);
                foreach (var vector in vectors)
                {
                    shapes.Add(new ClearanceShape(vector));
                }
            }
            else
            {
                // Null entries are filtered out. A null result from the cacher yields an empty
                // array, so the matcher simply finds no overlap.
                var cached = shapeCacher.Get(data, offset, layer)?.Where(item => item != null);
                if (cached != null)
                {
                    foreach (var item in cached)
                    {
                        shapes.Add(new ClearanceShape(item));
                    }
                }
            }
            return shapes.ToArray();
        }
    }
}
