using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using Renrano.Utility.Calc;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// Older list-based point store. The two lists are read by index together, so Type1 and Type2
    /// must hold one entry per point.
    /// </summary>
    public class LISTXY_Old : Pair<List<long>, List<long>>
    {
        private long _minX, _minY, _maxX, _maxY;

        /// <summary>
        /// Kept set by _xymmCalc so that every bounds read rescans the lists, which may change
        /// after any read.
        /// </summary>
        private bool _mustRecalc = true;

        public LISTXY_Old() { }

        public LISTXY_Old(List<long> xs, List<long> ys) : base(xs, ys) { }

        public LISTXY_Old(Vectors vs)
        {
            Type1 = new List<long>();
            Type2 = new List<long>();
            foreach (var v in vs)
            {
                Type1.Add(v.SharedStartPointX);
                Type2.Add(v.SharedStartPointY);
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
            // Width and height come from the extremes. For example, xs {3, -2, 7} give a left edge
            // of -2 and a width of 9.
            return new RectangleL(_minX, _minY, _maxX - _minX, _maxY - _minY);
        }
        /// <summary>
        /// Throws on empty lists because index 0 is read first. X and Y are scanned separately, so
        /// the lists may differ in length here.
        /// </summary>
        private void _xymmCalc()
        {
            _minX = Type1[0];
            _minY = Type2[0];
            _maxX = Type1[0];
            _maxY = Type2[0];
            for (int i = 1; i < Type1.Count; i++)
            {
                if (_minX > Type1[i])
                    _minX = Type1[i];
                if (_maxX < Type1[i])
                    _maxX = Type1[i];
            }
            for (int i = 1; i < Type2.Count; i++)
            {
                if (_minY > Type2[i])
                    _minY = Type2[i];
                if (_maxY < Type2[i])
                    _maxY = Type2[i];
            }
            _mustRecalc = true;
        }
        /// <summary>
        /// Get most left coordinates.
        /// </summary>
        /// <returns>Info</returns>
        public Pair<int, PointL> GetMostLeft()
        {
            // Strict comparison keeps the first point among equal leftmost x values. The returned
            // y and index belong to that point, not to the smallest y.
            long minX = 0;
            long minY = 0;
            int ci = 0;
            minX = Type1[0];
            minY = Type2[0];
            for (int i = 1; i < Type1.Count; i++)
            {
                if (minX > Type1[i])
                {
                    minX = Type1[i];
                    minY = Type2[i];
                    ci = i;
                }
            }
            return new Pair<int, PointL>(ci, new PointL(minX, minY));
        }
    }
}
