/*
 * Represents a region as one outer boundary (Type1, exposed as Outlines) plus a list of inner
 * boundaries (Type2, exposed as Cutouts), that is, a polygon with holes. It can be built from a
 * NetTopologySuite geometry's shell and holes, from a FillingShape's point arrays, or from given
 * parts. The queries combine both sides: a point belongs to the set when it is inside the outline
 * and not inside any cutout. Hit tests usually reject by bounding rectangle first, then test
 * segments, then drop results that fall into a cutout. Area is estimated by random sampling with a
 * fixed seed, and Move shifts every vector and clears caches so later rectangle queries stay
 * current.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB.Helper;
using Renrano.Utility;
using Renrano.Utility.Builder;
using NetTopologySuite.Geometries;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    public partial class VectorsSet : Pair<Vectors, List<Vectors>>, IVectors, IGetArea
    {
        public VectorsSet()
        {
            // Only the cutout list is created here; Type1 stays unset, which is why several
            // queries return false when Type1 is null.
            Type2 = new List<Vectors>();
        }

        public VectorsSet(Geometry geometry)
        {
            // The shell ring becomes the outline and each hole ring becomes one cutout, in the
            // order GetHoles yields them.
            var outline = GeoCalculator.GetShellRing(geometry);
            Type1 = new Vectors(outline);
            Type2 = new List<Vectors>();
            foreach (var inline in GeoCalculator.GetHoles(geometry))
            {
                Type2.Add(new Vectors(inline));
            }
        }

        public VectorsSet(FillingShape fillingShape)
        {
            Type1 = new Vectors();
            Type2 = new List<Vectors>();
            // Outline points are filtered by IsValid, but hole and mesh-hole points are added
            // unfiltered; both hole kinds end up together in the same cutout list.
            Type1.AddRange(sum(fillingShape.PointX, fillingShape.PointY).Where(a => a.IsValid));
            foreach (var holeShape in fillingShape.HoleShapes)
            {
                var vectors = new Vectors();
                vectors.AddRange(sum(holeShape.PointX, holeShape.PointY));
                Type2.Add(vectors);
            }
            foreach (var holeShape in fillingShape.MeshHoleShapes)
            {
                var vectors = new Vectors();
                vectors.AddRange(sum(holeShape.PointX, holeShape.PointY));
                Type2.Add(vectors);
            }
        }

        public int ID
        {
            // The outline's ID stands for the whole set; setting it writes the same value to the
            // outline and every cutout so they stay in step.
            get => Type1.ID;
            set
            {
                Type1.ID = value;
                if (Type2 == null) return;
                foreach (var vectors in Type2)
                {
                    vectors.ID = value;
                }
            }
        }

        public VectorsSet(Vectors t1, List<Vectors> t2) : base(t1, t2) { }

        public bool IsEquals(IVectors other)
        {
            // A plain Vectors never equals a set, even if its boundary matches this outline.
            if (other is Vectors) return false;
            if (!Outlines.IsEquals(other.Outlines)) return false;
            if (Type2 == null != (other.Outlines == null)) return false;
            if (Type2 == null) return true;
            // Cutouts are matched by search, not by position, so the same holes in a different
            // order still compare equal.
            foreach (var cutout in Cutouts)
            {
                var contains = false;
                foreach (var otherCutout in other.Cutouts)
                {
                    if (!cutout.IsEquals(otherCutout)) continue;
                    contains = true;
                    break;
                }
                if (!contains) return false;
            }
            return true;
        }

        /// <summary>
        /// 指定点がベクトルの中に存在するかを判定する
        /// </summary>
        public bool Contains(long x, long y, bool containsOnline)
        {
            if (Type1 == null) return false;
            // The cheap rectangle test runs first, so the exact polygon test only runs for points
            // inside the outline's bounding box.
            var rec = containsOnline
                ? Type1.GetArea().Contains(x, y)
                : Type1.GetArea().ContainsWithoutOnline(x, y);
            if (!rec) return false;
            if (!Type1.Contains(x, y, containsOnline))return false;
            // The online flag is inverted for cutouts: with containsOnline true, a point on a
            // cutout's edge is still inside the set, so the cutout must contain it strictly to
            // exclude it; with false, touching a cutout's edge already excludes it.
            foreach (var vectors in Cutouts)
            {
                if (containsOnline)
                {
                    if (!vectors.GetArea().ContainsWithoutOnline(x, y)) continue;
                }
                else
                {
                    if (!vectors.GetArea().Contains(x, y)) continue;
                }
                if (vectors.Contains(x, y, !containsOnline)) return false;
            }
            return true;
        }

        /// <summary>
        /// 指定点がベクトルの中に存在するかを判定する
        /// </summary>
        public bool Contains(PointL p, bool containsOnline) => Contains(p.X, p.Y, containsOnline);

        public bool IsHitOrContains(Vectors vectors, PointL point, long thicknessHalf, bool containsOnline)
        {
            if (Outlines == null) return false;
            // The outline rectangle is adjusted by thicknessHalf and used as an early reject: if
            // the point is outside it and the vectors' rectangle does not touch it, there is no
            // hit.
            var outlineArea = Outlines.GetArea().ToMargin(-thicknessHalf);
            var area = outlineArea;
            var vectorsArea = vectors.GetArea();
            if (!area.Contains(point.X, point.Y) && !area.IsHit(vectorsArea)) return false;

            PCBDivisionedSpaceClearance spaceClearance = null;
            var nonScoopVectors = new Vectors();
            var scoopToleranceDistance = thicknessHalf;
            // When the point is inside the outline, only the cutout holding the point matters and
            // the tolerance drops to zero; when it is outside, the outline's own segments are used
            // with the full thicknessHalf tolerance.
            if (Outlines.Contains(point.X, point.Y, containsOnline))
            {
                scoopToleranceDistance = 0;
                var find = true;
                /** [x__________x]
                    [x.vectors_p.x]
                    [x___O_O___x]
                    [x_/ [A] \_x]
                    [x/   O   \x]
                    ([A]はヒットせずベクトルがすくい方向にむいている)
                    ([xの範囲内にベクトルが収まっているが文字が溝から出ている])
                */
                foreach (var cutout in Cutouts)
                {
                    area = cutout.GetArea();
                    if (containsOnline)
                    {
                        if (!area.ContainsWithoutOnline(point.X, point.Y)) continue;
                    }
                    else
                    {
                        if (!area.Contains(point.X, point.Y)) continue;
                    }
                    if (!cutout.Contains(point.X, point.Y, !containsOnline)) continue;
                    // Each segment is registered under its future index in nonScoopVectors, so
                    // indices returned by GetHits later address the right segment.
                    find = false;
                    spaceClearance = new PCBDivisionedSpaceClearance(false, area, thicknessHalf);
                    foreach (var cutoutVector in cutout)
                    {
                        spaceClearance.Add(nonScoopVectors.Count, cutoutVector.GetArea());
                        nonScoopVectors.Add(cutoutVector);
                    }
                    break;
                }
                // No cutout holds the point, so it lies in the solid part of the set and counts as
                // a hit at once.
                if (find)
                {
                    /**
                    ([A]は溝の中に入ってはいないがヒットしている)
                    [x__________x]
                    [x.vectors_p.x]
                    [x___O_O___x]
                    [x_/ [A] \_x]
                    [x/  \_/   \x]
                    */
                    return true;
                }
            }
            else
            {
                // The point lies outside the outline, so the outline's segments form the search
                // space for the nearness checks below.
                spaceClearance = new PCBDivisionedSpaceClearance(false, area, thicknessHalf);
                foreach (var cutoutVector in Outlines)
                {
                    spaceClearance.Add(nonScoopVectors.Count, cutoutVector.GetArea());
                    nonScoopVectors.Add(cutoutVector);
                }
            }
            // Pairs farther apart than half the smaller side of the tested vectors' rectangle are
            // ignored; for a 400 by 100 rectangle that limit is 50.
            var nearDis = System.Math.Min(vectorsArea.Height, vectorsArea.Width) / 2;

            if (spaceClearance != null)
            {
                //評価対象が溝の中に入っているか
                foreach (var nonCVector in vectors)
                {
                    var area2 = nonCVector.GetArea();
                    // With a positive tolerance, each segment's rectangle is adjusted by that
                    // tolerance before looking up nearby boundary segments.
                    if (scoopToleranceDistance > 0) area2 = area2.ToMargin(-scoopToleranceDistance);
                    bool? afterNearJudge = null;
                    var n = spaceClearance.GetHits(area2);
                    foreach (var i in n)
                    {
                        var points = nonScoopVectors[i].GetClosestPoints(nonCVector);
                        if (points == null) continue;
                        var pointLA = new PointL(points.Type1.X.CorrectError(), points.Type1.Y.CorrectError());
                        var pointLB = new PointL(points.Type2.X.CorrectError(), points.Type2.Y.CorrectError());
                        // Closer than thicknessHalf counts as a hit even without crossing; for
                        // example a closest distance of 3 with thicknessHalf 5 returns true.
                        if (Math.Instance.Diagonal(pointLA, pointLB) < thicknessHalf) return true;
                        if (Math.Instance.Diagonal(pointLA, pointLB) >= nearDis) continue;
                        if (IVectorData_.IsCross(nonScoopVectors[i], nonCVector, containsOnline)) return true;
                        if (vectors.Contains(nonScoopVectors[i].SharedStartPointX, nonScoopVectors[i].SharedStartPointY, containsOnline)) return true;
                        if (vectors.Contains(nonScoopVectors[i].SharedEndPointX, nonScoopVectors[i].SharedEndPointY, containsOnline)) return true;
                        // The containment of the tested segment's endpoints in this set is checked
                        // only on the first near pair for each segment; afterNearJudge marks that
                        // it has been done.
                        if (afterNearJudge != null) continue;
                        if (Contains(nonCVector.SharedStartPointX, nonCVector.SharedStartPointY, containsOnline)) return true;
                        if (Contains(nonCVector.SharedEndPointX, nonCVector.SharedEndPointY, containsOnline)) return true;
                        afterNearJudge = false;
                    }
                    //それ以外の場合は外枠線と判断する
                }
            }
            return false;
        }

        public bool IsHitOrContains(VectorsSet vectors_set, long thickness_half, bool contains_online)
        {
            // If the other set contains or overlaps this outline, the roles swap so the enclosing
            // set is always the one tested against the other's outline and center point.
            var containsVectors = vectors_set.IsContainsOrOver(Outlines);
            var comparerVectorsSet = (containsVectors) ? vectors_set : this;
            var targetVectorsSet = (containsVectors) ? this : vectors_set;
            return comparerVectorsSet.IsHitOrContains(targetVectorsSet.Outlines,
                targetVectorsSet.CenterPoint(), thickness_half,
                contains_online);
        }

        public bool ContainsWithoutCrossing(Vectors vectors)
        {
            if (Type1 == null) return false; 
            // The center of the vectors' rectangle must be strictly inside the set, and then no
            // crossing with the outline or any cutout may exist.
            if (!Contains(vectors.GetArea().GetCenterPoint(), false)) return false;
            if (Type1.IsHit(vectors)) return false;
            foreach (var v in Type2)
            {
                if (v.IsHit(vectors)) return false;
            }
            return true;
        }

        public bool IsHit(VectorsSet other, RectangleLClass scoop_area = null)
        {
            if (Type1 == null) return false;
            // Overlapping bounding rectangles are required before any segment test.
            if (!GetArea().IsHit(other.GetArea())) return false;
            var hitPoint = Type1.GetHitAny(other.Type1, scoop_area);
            if (hitPoint != null) return true;
            VectorsSet vectors, compVectors;
            // Without a crossing, a hit needs one outline to enclose the other; whichever side
            // encloses becomes vectors, the other compVectors, and with neither the result is
            // false.
            if (Type1.ContainsCenterPointWithoutOnlineAnyVector(other.Type1))
            {
                vectors = this;
                compVectors = other;
            }
            else if (other.Type1.ContainsCenterPointWithoutOnlineAnyVector(Type1))
            {
                vectors = other;
                compVectors = this;
            }
            else return false;
            // An inner outline lying wholly within a cutout of the enclosing set is in a hole, so
            // it does not hit; for example a small square inside the hole of a ring.
            foreach (var vectorCutout in vectors.Type2)
            {
                if (vectorCutout.ContainsOrOnlineAllVector(compVectors.Type1)) return false;
            }
            return true;
        }

        public bool IsHit(Vectors other)
        {
            if (Type1 == null) return false;
            // Outline crossings and containment both count, including touching the edge; a cutout
            // holding all of other removes the hit.
            if (Type1.GetHitOrContainsAny(other, true) == null) return false;
            foreach (var v in Type2)
            {
                if (v.ContainsOrOnlineAllVector(other, true)) return false;
            }
            return true;
        }

        public bool IsHit(IVectors other)
        {
            // Only Vectors and VectorsSet are handled; any other IVectors gives false.
            if (other is Vectors vectors) return IsHit(vectors);
            if (other is VectorsSet vectorsSet) return IsHit(vectorsSet);
            return false;
        }

        public Vectors Outlines => Type1;

        public List<Vectors> Cutouts => Type2;

        /// <summary>
        /// 全ベクトルセットの正の領域の範囲をモンテカルロ法より割り出し返す。
        /// </summary>
        public static double CalcQuotientOfPositiveArea(List<VectorsSet> vectorsList)
        {
            // The sampling box is built from the bounding rectangles of all outlines, skipping
            // sets that have none.
            var areaBuilder = new MaximalAreaBuilder();
            foreach (var vectorsSet in vectorsList)
            {
                if (vectorsSet.Type1 != null) areaBuilder.AddArea(vectorsSet.Type1.GetArea());
            }

            var maxArea = areaBuilder.Build();
            // Seed 0 makes the estimate repeatable: the same input always gives the same ratio.
            var random = new System.Random(0);
            int loopCount = 10000;
            int hitCount = 0;
            for (int count = 0;count < loopCount; count++)
            {
                long x = (long)(random.NextDouble() * maxArea.Width);
                long y = (long)(random.NextDouble() * maxArea.Height);
                foreach (var vectorSet in vectorsList)
                {
                    // Sample coordinates are offsets from the box origin; a point counts once even
                    // if several sets contain it, which the break ensures.
                    if (!vectorSet.Contains(new PointL(maxArea.X + x, maxArea.Y + y), true)) continue;
                    hitCount++;
                    break;
                }
            }
            // The result is the hit share in 0 to 1; for example 2500 hits of 10000 samples gives
            // 0.25.
            return (double)hitCount / (double)loopCount;
        }

        /// <summary>
        /// Multiplies the sampled ratio by the outline's bounding rectangle; with ratio 0.25 and a
        /// 200 by 100 box the area is 5000. Returns 0 when there is no outline.
        /// </summary>
        public static double CalcAreaOfPositiveArea(VectorsSet vectors)
        {
            if (vectors.Type1 == null) return 0;
            var areaBuilder = new MaximalAreaBuilder();
            areaBuilder.AddArea(vectors.Type1.GetArea());
            var maxArea = areaBuilder.Build();
            return CalcQuotientOfPositiveArea(new List<VectorsSet>() { vectors }) * maxArea.Width * maxArea.Height;
        }

        public Pair<PointL, PointL> GetClosestPoints(IVectors other) => Vectors.GetClosestPoints(this, other);

        public RectangleLClass GetArea() => Outlines.GetArea();

        public PointL CenterPoint() => Outlines.CenterPoint();

        /// <summary>
        /// Yields the outline first, then each cutout, and only the outline when the cutout list is
        /// null.
        /// </summary>
        public IEnumerable<Vectors> EnumAllVectors
        {
            get
            {
                yield return Type1;
                if (Type2 == null) yield break;
                foreach (var vectors in Type2)
                {
                    yield return vectors;
                }
            }
        }

        public bool CoverVectors(Vectors other, RectangleLClass area = null)
        {
            // The other vectors must lie within the outline's rectangle, cross no outline segment,
            // and have every endpoint inside or on the outline.
            if (!Outlines.GetArea().Contains(other.GetArea())) return false;

            var p = Outlines.GetHitAny(other, area);
            if (p != null) return false;
            foreach (var v in other)
            {
                if (!Outlines.Contains(v.SharedStartPointX, v.SharedStartPointY, true)) return false;
                if (!Outlines.Contains(v.SharedEndPointX, v.SharedEndPointY, true)) return false;
            }
            // Any cutout whose rectangle overlaps the other vectors and which crosses or contains
            // them breaks the cover.
            foreach (var a in Cutouts)
            {
                if (!a.GetArea().IsHit(other.GetArea())) continue;
                var hitPoint = a.GetHitOrContainsAny(other, area);
                if (hitPoint!=null) return false;
            }
            return true;
        }

        public Pair<PointL, bool> GetHitOrContainsAny(IVectors other, bool containsOnline) => Vectors.GetHitOrContainsAny(this, other, containsOnline);

        public PointL? GetHitAny(Vectors otherVectors)
        {
            if (Type1.GetArea().Contains(otherVectors.GetArea()) || Type1.GetArea().IsHit(otherVectors.GetArea()))
            {
                PointL? hitPoint;
                // The side with the wider rectangle drives the search; if nothing crosses but one
                // side contains the other, the contained side's center point stands in as the hit
                // point.
                if (Type1.GetArea().Width >= otherVectors.GetArea().Width)
                {
                    hitPoint = Type1.GetHitAny(otherVectors);
                    if (hitPoint == null && Type1.ContainsOrOnlineAnyVector(otherVectors))
                    {
                        hitPoint = otherVectors.CenterPoint();
                    }
                }
                else
                {
                    hitPoint = otherVectors.GetHitAny(Type1);
                    if (hitPoint == null && otherVectors.ContainsOrOnlineAnyVector(Type1))
                    {
                        hitPoint = Type1.CenterPoint();
                    }
                }

                if (hitPoint != null)
                {
                    var find = false;
                    // A cutout that fully contains the other vectors without crossing them means
                    // they sit inside a hole, so no hit is returned; if the cutout does cross
                    // them, its crossing point replaces the earlier one.
                    foreach (var cutout in Type2)
                    {
                        if (!(cutout.GetArea().Contains(otherVectors.GetArea()) &&
                            cutout.ContainsOrOnlineAllVector(otherVectors)))
                            continue;
                        var hitCutoutPoint = cutout.GetHitAny(otherVectors);
                        if (hitCutoutPoint == null)
                        {
                            find = true;
                            break;
                        }
                        hitPoint = hitCutoutPoint;
                    }

                    if (find) return null;

                    return hitPoint;
                }
            }
            return null;
        }

        /// <summary>
        /// 指定したベクトルが接触する、もしくは交差する点のリストを返す。
        /// </summary>
        public List<PointL> GetHit(AbstractVector other, bool mustBeCrossed = false)
        {
            var hits = new List<PointL>();
            // Outline hits are kept unless they fall inside or on a cutout.
            var continueHits = Outlines.GetHit(other, mustBeCrossed);
            if (continueHits != null)
            {
                foreach (var p in continueHits)
                {
                    var continueFlag = false;
                    foreach (var cutout in Cutouts)
                    {
                        if (!cutout.Contains(p.X, p.Y, true)) continue;
                        continueFlag = true;
                        break;
                    }
                    if (continueFlag) continue;
                    hits.Add(p);
                }
            }

            foreach (var cutout in Cutouts)
            {
                var cutHits = cutout.GetHit(other, mustBeCrossed);
                if (cutHits == null) continue;
                foreach (var p in cutHits)
                {
                    // Cutout hits are kept only when inside or on the outline and not inside
                    // another cutout, so points that lie in a region outside the set are dropped.
                    if (!Outlines.Contains(p.X, p.Y, true)) continue;
                    var continueFlag = false;
                    foreach (var otherCut in Cutouts)
                    {
                        if (cutout == otherCut) continue;
                        if (!otherCut.Contains(p.X, p.Y, true)) continue;
                        continueFlag = true;
                        break;
                    }
                    if (continueFlag) continue;
                    hits.Add(p);
                }
            }
            // An empty result is returned as null, never as an empty list.
            if (hits.Count != 0) return hits;
            return null;
        }

        public bool ContainsOrOnlineAllVector(AbstractVector vector)
        {
            // The vector must lie inside or on the outline, and no cutout may hold it strictly
            // inside without touching it.
            if (!Outlines.ContainsOrOnlineAllVector(vector)) return false;
            if (Cutouts.Count <= 0) return true;
            foreach (var vectors in Cutouts)
            {
                if (!vectors.ContainsWithoutOnline(vector, true)) continue;
                if (vectors.GetHitAny(vector) != null) continue;
                return false;
            }
            return true;
        }

        public bool IsContainsOrOver(Vectors vectors)
        {
            // When the outline holds all the vectors, the result is false only if some segment
            // lies strictly inside a cutout without meeting its edges.
            if (Outlines.ContainsOrOnlineAllVector(vectors, false))
            {
                foreach (var vector in vectors)
                {
                    if (Cutouts.Count <= 0) continue;
                    foreach (var cutout in Cutouts)
                    {
                        if (!cutout.ContainsWithoutOnline(vector, true)) continue;
                        if (cutout.GetHitAny(vector) == null) return false;
                    }
                }
                return true;
            }
            // A vectors value with an empty rectangle is judged by its center point alone;
            // otherwise the result is true when the given vectors enclose this outline, which is
            // the case the name calls over.
            if (vectors.GetArea().IsEmpty) return Contains(vectors.CenterPoint(), false);
            return vectors.ContainsOrOnlineAllVector(Outlines, false);
        }

        public void Move(long moveX, long moveY)
        {
            // The outline and every cutout are moved, and each moved vector's cache is cleared so
            // later box queries see the new position.
            foreach (var vector in Outlines)
            {
                vector.Move(moveX, moveY);
                vector.ClearCache();
            }
            // The outline's own cache is cleared after its segments move, since its rectangle
            // depends on all of them.
            Outlines.ClearCache();
            if (Type2 == null) return;
            foreach (var cutout in Type2)
            {
                foreach (var vector in cutout)
                {
                    vector.Move(moveX, moveY);
                    vector.ClearCache();
                }
                cutout.ClearCache();
            }
        }
    }
}
