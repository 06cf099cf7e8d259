/*
 * Stores a path's points as parallel x and y arrays, built from two coordinate lists or from the
 * shared start point of each entry in a Vectors collection. The bounds properties and GetArea
 * share one cached min/max pass that runs on the first read and is not repeated. GetMostLeft and
 * IsClockWise scan the arrays directly on every call. Any bounds read or GetMostLeft needs at
 * least one point, because each reads index 0 first.
 */
using System;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using Renrano.Utility.Calc;
using System.Linq;

namespace Renrano.Data.PCB
{
    public class LISTXY : IPoints
    {
        private long _minX, _minY, _maxX, _maxY;

        public long[] PointX { get; private set; }
        public long[] PointY { get; private set; }

        /// <summary>
        /// Cleared by _xymmCalc and never set again, so later bounds reads return the values found
        /// on the first read.
        /// </summary>
        private bool _mustRecalc = true;

        public LISTXY(List<long> xs, List<long> ys)
        {
            PointX = xs.ToArray();
            PointY = ys.ToArray();
        }

        public LISTXY(IList<long> xs, IList<long> ys)
        {
            PointX = xs.ToArray();
            PointY = ys.ToArray();
        }

        /// <summary>
        /// Point i is the shared start point of vs[i], so the arrays have exactly vs.Count entries.
        /// </summary>
        public LISTXY(Vectors vs)
        {
            PointX = new long[vs.Count];
            PointY = new long[vs.Count];
            for (int i = 0; i < vs.Count; i++)
            {
                PointX[i] = vs[i].SharedStartPointX;
                PointY[i] = vs[i].SharedStartPointY;
            }
        }
        /// <summary>
        /// Get the left most x.
        /// </summary>
        public long MinX
        {
            get
            {
                if (_mustRecalc)
                    _xymmCalc();
                return _minX;
            }
        }
        /// <summary>
        /// Get the top most y.
        /// </summary>
        public long MinY
        {
            get
            {
                if (_mustRecalc)
                    _xymmCalc();
                return _minY;
            }
        }
        /// <summary>
        /// Get the right most x.
        /// </summary>
        public long MaxX
        {
            get
            {
                if (_mustRecalc)
                    _xymmCalc();
                return _maxX;
            }
        }
        /// <summary>
        /// Get the bottom most y.
        /// </summary>
        public long MaxY
        {
            get
            {
                if (_mustRecalc)
                    _xymmCalc();
                return _maxY;
            }
        }
        /// <summary>
        /// Get rectangle area which is done by minimum coordinates.
        /// </summary>
        /// <returns>Area</returns>
        public RectangleL GetArea()
        {
            if (_mustRecalc)
                _xymmCalc();
            // Width and height are max minus min, so xs {3, -2, 7} give left -2 and width 9.
            return new RectangleL(_minX, _minY, _maxX - _minX, _maxY - _minY);
        }
        /// <summary>
        /// X and Y are scanned in separate loops, each bounded by its own array's length.
        /// </summary>
        private void _xymmCalc()
        {
            _minX = PointX[0];
            _minY = PointY[0];
            _maxX = PointX[0];
            _maxY = PointY[0];
            for (int i = 1; i < PointX.Length; i++)
            {
                if (_minX > PointX[i])
                    _minX = PointX[i];
                if (_maxX < PointX[i])
                    _maxX = PointX[i];
            }
            for (int i = 1; i < PointY.Length; i++)
            {
                if (_minY > PointY[i])
                    _minY = PointY[i];
                if (_maxY < PointY[i])
                    _maxY = PointY[i];
            }
            _mustRecalc = false;
        }
        /// <summary>
        /// Get most left coordinates.
        /// </summary>
        /// <returns>Info</returns>
        public Pair<int, PointL> GetMostLeft()
        {
            // Strict comparison keeps the first of equal x values, so xs {5, 1, 1} return index 1
            // with that point's y.
            long minX = 0;
            long minY = 0;
            int ci = 0;
            minX = PointX[0];
            minY = PointY[0];
            for (int i = 1; i < PointX.Length; i++)
            {
                if (minX > PointX[i])
                {
                    minX = PointX[i];
                    minY = PointY[i];
                    ci = i;
                }
            }
            return new Pair<int, PointL>(ci, new PointL(minX, minY));
        }

        /// <summary>
        /// Sums the signed turn between consecutive edge directions, where 360000000000 is a full
        /// turn, and reports true only for a net turn of exactly minus one full turn; fewer than
        /// two points give false.
        /// </summary>
        public bool IsClockWise()
        {
            long[] xs = this.PointX;
            long[] ys = this.PointY;
            int xsCount = xs.Count();
            if (xsCount <= 1)
                return false;
            long startAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(xs[0], ys[0], xs[1], ys[1]);
            long totalAngle = 0;
            for (int i = 1; i <= xsCount; i++)
            {
                // On the last pass ci wraps to 0, so the edge that closes the ring back to the
                // start is counted too.
                int ci = i == xsCount ? 0 : i;
                int ni = i.GetLoopInc(xsCount);
                long cx = xs[ci];
                long cy = ys[ci];
                long nx = xs[ni];
                long ny = ys[ni];
                // A repeated point gives a zero-length edge with no direction, so it is skipped
                // and startAngle stays on the last real edge.
                if (cx == nx && cy == ny)
                    continue;
                long newAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(cx, cy, nx, ny);
                long twist = ArcMath.GetDistanceAngleStartToEnd(startAngle, newAngle, false);
                // A turn above half a circle counts as a turn the other way, so 270 degrees adds
                // minus 90 degrees.
                if (twist > 180000000000L)
                {
                    totalAngle -= 360000000000L - twist;
                }
                else
                {
                    totalAngle += twist;
                }
                startAngle = newAngle;
            }
            // A net turn of plus one full turn and any other total, such as one from a
            // self-crossing outline, both return false.
            if (totalAngle == 360000000000L)
                return false;
            else if (totalAngle == -360000000000L)
                return true;
            else
                return false;
        }
    }
}
