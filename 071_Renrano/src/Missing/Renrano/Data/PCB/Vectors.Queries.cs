using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    public partial class Vectors
    {
        /// <summary>
        /// True when the center point of any vector of other lies inside this outline without touching it.
        /// </summary>
        public bool ContainsCenterPointWithoutOnlineAnyVector(Vectors other)
            => other != null && other.Any(v => Contains(v.CenterPoint(), false));

        /// <summary>
        /// Drops the spatial tree kept for UseTwoTreeHost (areas and points are worked out on each call).
        /// </summary>
        public void ClearCache() => _twoTree = null;

        /// <summary>
        /// A path that can be worked on: at least one vector, none of them of zero length.
        /// </summary>
        public bool IsValidData => Count > 0 && this.All(v => v != null && v.GetLength() > 0);

        /// <summary>
        /// The path's points with arcs flattened (as GetFlattenedPoints).
        /// </summary>
        public List<PointL> ToPoints()
            => GetFlattenedPoints().Select(c => new PointL((long)System.Math.Round(c.X), (long)System.Math.Round(c.Y))).ToList();

        /// <summary>
        /// True when the areas of the two closed outlines overlap; touching at the outline alone is no hit.
        /// </summary>
        public bool IsHitWithoutOnline(IVectors other)
        {
            if (other == null) return false;
            var mine = ToPolygon();
            if (mine == null) return false;
            foreach (var o in other.EnumAllVectors)
            {
                var theirs = o.ToPolygon();
                if (theirs != null && mine.Relate(theirs, "T********")) return true;
            }
            return false;
        }
        /// <summary>
        /// True when every vector of other lies inside this outline or on it.
        /// </summary>
        public bool ContainsOrOnlineAllVector(Vectors other) => other != null && other.All(ContainsOrOnlineAllVector);

        /// <summary>
        /// True when any vector of other touches or lies inside this outline.
        /// </summary>
        public bool ContainsOrOnlineAnyVector(Vectors other) => other != null && other.Any(ContainsOrOnlineAnyVector);
        /// <summary>
        /// Turns the vectors to run one way along the chain: a vector that meets the previous one with its end
        /// instead of its start is reversed (the first one follows the second the same way).
        /// </summary>
        public void SetInSameDirection()
        {
            if (Count < 2) return;
            if (this[0].EndPoint() != this[1].StartPoint() && this[0].EndPoint() != this[1].EndPoint()
                && (this[0].StartPoint() == this[1].StartPoint() || this[0].StartPoint() == this[1].EndPoint()))
                this[0].Reverse();
            for (int i = 1; i < Count; i++)
            {
                var previousEnd = this[i - 1].EndPoint();
                if (this[i].StartPoint() != previousEnd && this[i].EndPoint() == previousEnd)
                    this[i].Reverse();
            }
        }
    }
}
