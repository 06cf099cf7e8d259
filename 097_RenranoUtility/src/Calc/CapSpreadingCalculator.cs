/*
 * Finds every line connected to a set of selection points by spreading through line ends whose
 * circles touch and whose thicknesses match. Add stores each line as a LineObj owning two Cap
 * ends, puts both ends into a spatial tree whose regions split in four, and marks the tree dirty.
 * A query walks a stack of ends. Each popped end clips the tree to its box, and each unchecked
 * touching end reports its line id and pushes that line's other ends. Results are yielded lazily,
 * so this work runs only while the caller enumerates.
 */
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Calc
{
    public class CapSpreadingCalculator : IDisposable
    {
        private List<Cap> mSelects;
        private List<LineObj> mObjs;
        private LineQuadTree mTree;

        /// <summary>
        /// Set by Add so the tree is optimized once, on the next query, rather than after each
        /// insert.
        /// </summary>
        bool mIsTreeDirty;

        public CapSpreadingCalculator()
        {
            mSelects = new List<Cap>();
            mObjs = new List<LineObj>();
            mTree = new LineQuadTree();
        }

        void IDisposable.Dispose()
        {
            mSelects.SafeDispose();
            mObjs.SafeDispose();
            mTree.SafeDispose();
            mSelects = null;
            mObjs = null;
            mTree = null;
        }

        public void Add(int id, PointL sp, PointL ep, long thickness)
        {
            mIsTreeDirty = true;
            var sc = new Cap(sp, thickness);
            var ec = new Cap(ep, thickness);
            mObjs.Add(new LineObj(id, new[] { sc, ec }));
            var tree = mTree;
            ((ICollection<Cap>)tree).Add(sc);
            ((ICollection<Cap>)tree).Add(ec);
        }

        public void AddSelectPoint(PointL p, long thickness)
        {
            mSelects.Add(new Cap(p, thickness));
        }

        public IEnumerable<int> GetSelectObjects()
        {
            // Caps from AddSelectPoint have no owning line, so this overload passes no
            // compare_hit, which would read the source's line id.
            return _getSelectObjects(mSelects);
        }

        public IEnumerable<int> GetSelectObjects(IEnumerable<Pair<int, PointL, long>> selects, ICompareHit compare_hit = null)
        {
            // Each tuple becomes a Cap inside a placeholder LineObj with no caps, so that
            // compare_hit receives the selection's id as the source id.
            return _getSelectObjects(selects.Select(a => new Cap(a.Type2, a.Type3) { mObj = new LineObj(a.Type1, new Cap[0]) }), compare_hit);
        }

        private IEnumerable<int> _getSelectObjects(IEnumerable<Cap> selects, ICompareHit compare_hit = null)
        {
            if (mIsTreeDirty)
            {
                mIsTreeDirty = false;
                mTree.Optimize();
            }
            // Flags are reset when each enumeration starts, so a query does not see ends marked by
            // an earlier one.
            foreach (var obj in (IEnumerable<Cap>)mTree)
                obj.mIsChecked = false;

            var tempCaps = new Stack<Cap>(selects);
            // A HashSet of Cap uses Cap.Equals, so ends with the same point and thickness are
            // expanded only once, even when they belong to different lines.
            var lines = new HashSet<Cap>();
            while (tempCaps.Any())
            {
                var src_cap = tempCaps.Pop();
                if (!lines.Add(src_cap))
                    continue;
                var area = ((IGetArea)src_cap).GetArea();
                using (mTree.CreateSection_Clipping(area.Left, area.Top, area.Right, area.Bottom))
                {
                    foreach (Cap c in (IEnumerable<Cap>)mTree)
                    {
                        if (c.mIsChecked)
                            continue;
                        // Example: ends at (0, 0) and (3, 4) with thickness 10 give a squared
                        // distance of 25 against a reach of 10 squared, so they hit.
                        if (src_cap.IsHit(c) && src_cap.mThickness == c.mThickness)
                        {
                            if (compare_hit != null && !compare_hit.IsHit(src_cap.mObj.Id, c.mObj.Id))
                                continue;

                            var obj = c.mObj;
                            foreach (var cap in obj.mCaps)
                            {
                                cap.mIsChecked = true;
                                // Only the line's other ends are pushed, so the spread continues
                                // from the far end of the line just found.
                                if (c != cap)
                                    tempCaps.Push(cap);
                            }
                            yield return obj.Id;
                        }
                    }
                }
            }
        }

        private class Cap : IGetArea
        {
            public LineObj mObj;
            public PointL mPoint;
            public long mThickness;
            public bool mIsChecked;

            RectangleLClass IGetArea.GetArea()
            {
                return new RectangleLClass(mPoint.X - mThickness / 2L, mPoint.Y - mThickness, mThickness + 1L, mThickness + 1L);
            }

            PointL IGetArea.CenterPoint()
            {
                return mPoint;
            }

            public Cap(PointL p, long t)
            {
                mPoint = p;
                mThickness = t;
            }

            public bool IsHit(Cap src)
            {
                if (src == null)
                    return false;

                var sd = mPoint.X - src.mPoint.X;
                var cd = mPoint.Y - src.mPoint.Y;
                var ht = (mThickness + src.mThickness) / 2L;

                return (sd * sd + cd * cd) <= (ht * ht);
            }

            public override int GetHashCode()
            {
                // Mixes the low and high 32 bits of the thickness with the point's hash, matching
                // Equals, which ignores the owning line and the checked flag.
                return ((0 * 397 ^ (int)(0xFFFFFFFF & mThickness)) * 397 ^ (int)(0xFFFFFFFF & (mThickness >> 32))) * 397 ^ mPoint.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                var co = obj as Cap;
                if (co == null)
                    return false;
                return mPoint == co.mPoint && mThickness == co.mThickness;
            }
        }

        private class LineObj
        {
            public Cap[] mCaps;
            public int Id;
            public LineObj(int id, Cap[] caps)
            {
                Id = id;
                mCaps = caps;
                foreach (var c in mCaps)
                    c.mObj = this;
            }
        }

        private class LineQuadTree : BreadcrumbList<Cap>
        {
            public override int ChankSize { get { return 64; } }

            /// <summary>
            /// Splits the outer box into a 2 by 2 grid, row by row. Integer halving drops an odd
            /// unit, so a width of 101 yields two cells 50 wide.
            /// </summary>
            public override IEnumerable<RectangleLClass> TryInnerKeys(RectangleLClass outer, IEnumerable<RectangleLClass> inners)
            {
                int branch = 2;
                long w = outer.Width / branch;
                long h = outer.Height / branch;
                List<RectangleLClass> temps = new List<RectangleLClass>();
                for (int r = 0; r < branch; r++)
                {
                    for (int c = 0; c < branch; c++)
                        temps.Add(new RectangleLClass(outer.X + w * c, outer.Y + h * r, w, h));
                }
                return temps;
            }
        }

        public interface ICompareHit
        {
            bool IsHit(int id1, int id2);
        }
    }
}
