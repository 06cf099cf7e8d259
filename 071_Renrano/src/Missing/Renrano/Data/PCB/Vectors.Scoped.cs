// Vectors queries in the forms VectorsSet, DesignRuleMap and PourToCopperCommand call: limited to a scoop area, or
// with an exact containment check.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    public partial class Vectors
    {
        RectangleLClass _presetArea;
        int _presetAreaCount;

        /// <summary>
        /// Sets the area GetArea answers, for a path whose box its maker already knows (a thick line's
        /// outline); it holds until vectors are added or removed.
        /// </summary>
        public void SetArea(RectangleLClass area)
        {
            _presetArea = area;
            _presetAreaCount = Count;
        }

        /// <summary>
        /// The outline grown by offset for the clearance of a custom pad: round corners, the first
        /// loop of the result first (as GetOffset).
        /// </summary>
        public List<Vectors> GetOffsetCustomPad(long offset) => GetOffset(offset, false, true);

        /// <summary>
        /// Whether the point lies inside the outline or on it.
        /// </summary>
        public bool Contains(long x, long y) => Contains(x, y, true);

        public bool Contains(PointL p) => Contains(p.X, p.Y, true);

        /// <summary>
        /// ContainsOrOnlineAllVector(other); with exact, the outline must also cover the other's
        /// whole area (no part of it crosses out between the sampled points).
        /// </summary>
        public bool ContainsOrOnlineAllVector(Vectors other, bool exact)
        {
            if (!ContainsOrOnlineAllVector(other)) return false;
            if (!exact) return true;
            var mine = ToPolygon();
            var theirs = other.ToPolygon();
            if (mine == null || theirs == null) return true;
            return mine.Covers(theirs);
        }

        /// <summary>
        /// A point where this path meets other, counting only points inside scoop_area (all points
        /// when it is null).
        /// </summary>
        public PointL? GetHitAny(Vectors other_vectors, RectangleLClass scoop_area)
        {
            if (scoop_area == null) return GetHitAny(other_vectors);
            if (other_vectors == null) return null;
            if (!GetArea().IsHit(other_vectors.GetArea()) || !scoop_area.IsHit(GetArea())) return null;
            foreach (var a in this)
                foreach (var b in other_vectors)
                {
                    var hits = a.GetHit(b);
                    if (hits == null) continue;
                    foreach (var p in hits)
                        if (scoop_area.Contains(p)) return p;
                }
            return null;
        }

        /// <summary>
        /// GetHitOrContainsAny with the outline counted as inside, where a meeting point counts only
        /// inside scoop_area (every point when it is null).
        /// </summary>
        public Pair<PointL, bool> GetHitOrContainsAny(IVectors other, RectangleLClass scoop_area)
        {
            if (scoop_area == null) return GetHitOrContainsAny(this, other, true);
            foreach (var vb in other.EnumAllVectors)
            {
                var hit = GetHitAny(vb as Vectors, scoop_area);
                if (hit != null) return new Pair<PointL, bool>(hit.Value, false);
            }
            var pb = other.Outlines?.FirstOrDefault()?.StartPoint();
            if (pb != null && Contains(pb.Value, true)) return new Pair<PointL, bool>(pb.Value, true);
            var pa = this.FirstOrDefault()?.StartPoint();
            if (pa != null && other.Contains(pa.Value, true)) return new Pair<PointL, bool>(pa.Value, true);
            return null;
        }
    }
}
