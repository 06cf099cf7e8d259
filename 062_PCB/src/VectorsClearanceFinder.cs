/*
 * Measures clearance between two IVectorsShape items by scanning every pair of their shapes for
 * the nearest points within the total clearance. A shared errorPairs map, keyed by parent ID and
 * filled in both directions, records parents already found too close. Later pairs between the same
 * parents are then skipped.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Calc;
using System;
using System.Collections.Generic;

/// <summary>
/// IVectorsShapeを持つデータ間のクリアランス検出クラス
/// </summary>
internal sealed class VectorsClearanceFinder : ClearanceFinder2
{
    #region private変数

    /// <summary>
    /// エラーペアデータキャッシュ
    /// </summary>
    private Dictionary<int, System.Collections.Generic.HashSet<int>> errorPairs;
    #endregion

    #region Constructor

    internal VectorsClearanceFinder(CopperClearanceValues context, Dictionary<int, System.Collections.Generic.HashSet<int>> errorPairs) : base(context)
    {
        this.errorPairs = errorPairs;
    }
    #endregion

    /// <summary>
    /// クリアランスエラー取得
    /// </summary>
    internal override ClearanceMeasure Find(AbstractData source, AbstractData target)
    {
        // Items without parents, and pieces of the same parent, are never measured against each
        // other.
        var sourceParent = source.ParentData;
        if (sourceParent == null) return null;
        var targetParent = target.ParentData;
        if (targetParent == null) return null;

        var sourceId = sourceParent.ID;
        var targetId = targetParent.ID;
        if (sourceId == targetId) return null;
        // Each recorded pair is stored in both directions, so this skip works whatever order the
        // two parents arrive in.
        if (this.errorPairs != null && this.errorPairs.ContainsKey(source.ParentData.ID) && this.errorPairs[source.ParentData.ID].Contains(target.ParentData.ID)) return null;

        var closest = this.FindClosestPoints(source as IVectorsShape, target as IVectorsShape, this.context.GetTotal());
        if (closest == null) return null;

        if (this.errorPairs != null)
        {
            // The floored distance decides whether the pair is recorded. Example: with a total of
            // 100, a distance of 99.7 floors to 99 and is recorded; 100.4 floors to 100 and is
            // not, though the measure below is still returned. The distance == 0 test records
            // touching shapes even when the total is zero or less.
            long distance = GetDistance.PointToPoint(closest.Type1, closest.Type2).Floor();
            if (distance == 0 || distance < this.context.GetTotal())
            {
                if (!this.errorPairs.ContainsKey(source.ParentData.ID))
                    this.errorPairs[source.ParentData.ID] = new System.Collections.Generic.HashSet<int>();

                this.errorPairs[source.ParentData.ID].Add(target.ParentData.ID);
                if (!this.errorPairs.ContainsKey(target.ParentData.ID))
                    this.errorPairs[target.ParentData.ID] = new System.Collections.Generic.HashSet<int>();

                this.errorPairs[target.ParentData.ID].Add(source.ParentData.ID);
            }
        }
        return new ClearanceMeasure(closest.Type1, closest.Type2, this.context.GetSharedOutline());
    }

    /// <summary>
    /// データ間の近接する座標2点を返却
    /// </summary>
    private Pair<PointL, PointL> FindClosestPoints(IVectorsShape source, IVectorsShape target, long clearance)
    {
        var sourceShapes = source.Shapes;
        var targetShapes = target.Shapes;
        Pair<PointL, PointL> closest = null;
        // The starting value of 0 is never compared, because the closest == null test accepts the
        // first result.
        long minDistance = 0;

        foreach (var sourceShape in sourceShapes)
        {
            foreach (var targetShape in targetShapes)
            {
                // Shape pairs with no result are skipped. Among the rest, the smallest
                // point-to-point distance wins, and the earlier pair wins on ties.
                var points = Vectors.GetClosestPoints(sourceShape, targetShape, clearance);
                if (points != null)
                {
                    var distance = GetDistance.PointToPoint(points.Type1, points.Type2);
                    if (closest == null || minDistance > distance)
                    {
                        closest = points;
                        minDistance = distance;
                    }
                }
            }
        }
        return closest;
    }
}
