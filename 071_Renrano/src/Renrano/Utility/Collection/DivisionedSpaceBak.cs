/*
 * Indexes objects in a fixed 256 by 256 grid laid over a given area, keying each cell by its
 * Morton code, which interleaves the bits of its column and row. Adding an object turns its
 * top-left and bottom-right corners into codes. Enum then lists every cell code in that block, and
 * the object is appended to the list kept for each code in ObjectsDic. Queries and the pairwise
 * BruteForce methods read only that dictionary. Two spaces are compared by matching codes, so
 * their codes only mean the same cells when both were built over the same Area.
 */
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Collection
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:命名スタイル", Justification = "<保留中>")]
    public class DivisionedSpace_obsolate20200618<T> : AbstractTree<T> where T : class, IGetArea
    {
        /// <summary>
        /// Half of this value is the bit count per axis, so 16 gives 8 bits per axis, cells 0 to
        /// 255 per side, and Morton codes that fit in 16 bits.
        /// </summary>
        protected virtual int MaxDeep => 16;

        /// <summary>
        /// Maps a Morton cell code to the objects overlapping that cell; a code gets an entry only
        /// once an object is added to it.
        /// </summary>
        public Dictionary<long, List<T>> ObjectsDic = new Dictionary<long, List<T>>();
        /// <summary>
        /// Size of one cell, found by integer division of the area by 256; an area narrower or
        /// shorter than 256 units gives a step of zero, and Pos2Morton then divides by zero.
        /// </summary>
        long wStep, hStep;
        public DivisionedSpace_obsolate20200618(RectangleL area) : base()
        {
            ObjectsDic = new Dictionary<long, List<T>>();
            Area = area;
            // r starts at 2 and is doubled for i from 1 to 7, ending at 256, which is 2 to the
            // power MaxDeep / 2.
            int r = 2;
            for (int i = 1; i < MaxDeep / 2; i++)
                r *= 2;
            wStep = Area.Width  / r;
            hStep = Area.Height / r;
        }
        public DivisionedSpace_obsolate20200618(RectangleL area, IEnumerable<T> objs) : this(area) { AddObject(objs); }
        public DivisionedSpace_obsolate20200618(RectangleL area, IEnumerable<T> objs, long addition) : this(area) { AddObject(objs, addition); }
        /// <summary>
        /// Creates the cell's list on first use, so an object stored in several cells sits in
        /// several lists.
        /// </summary>
        private void Add(int division, T obj)
        {
            if (!ObjectsDic.ContainsKey(division))
                ObjectsDic[division] = new List<T>();
            ObjectsDic[division].Add(obj);
        }
        /// <summary>
        /// Spreads the low bits of n so each lands on an even bit position, with a zero between
        /// neighbours; for example 3 (binary 11) becomes 5 (binary 101).
        /// </summary>
        private int SeparateLine(int n)
        {
            n = (n | (n << 8)) & 0xff00ff;
            n = (n | (n << 4)) & 0xf0f0f0f;
            n = (n | (n << 2)) & 0x33333333;
            return (n | (n << 1)) & 0x55555555;
        }
        /// <summary>
        /// Converts a point to its cell column and row, capping each at 255 so a point on the far
        /// edge, left over by the integer step, still falls in the last cell; for example a width
        /// of 1000 gives a step of 3, and offset 999 gives 333, which is capped to 255.
        /// </summary>
        private int Pos2Morton(long x, long y) =>
            Point2Morton(System.Math.Min(255, (int)((x - Area.X) / wStep)), System.Math.Min(255, (int)((y - Area.Y) / hStep)));
        /// <summary>
        /// Column bits take the even positions and row bits the odd ones; column 1, row 1 gives 1 |
        /// 2 = 3.
        /// </summary>
        private int Point2Morton(int x, int y) => SeparateLine(x) | (SeparateLine(y) << 1);
        /// <summary>
        /// Stores the object in every cell of the block between the cells holding its top-left and
        /// its Right/Bottom corner.
        /// </summary>
        public override void AddObject(T obj, RectangleL objArea)
        {
            var sDivision = Pos2Morton(objArea.X    , objArea.Y     );
            var eDivision = Pos2Morton(objArea.Right, objArea.Bottom);
            foreach (var division in Enum(sDivision, eDivision))
                Add(division, obj);
        }
        public override void AddObject(T obj, RectangleLClass objArea)
        {
            var sDivision = Pos2Morton(objArea.X    , objArea.Y     );
            var eDivision = Pos2Morton(objArea.Right, objArea.Bottom);
            foreach (var division in Enum(sDivision, eDivision))
                Add(division, obj);
        }
        /// <summary>
        /// Gathers the objects of every cell in the block into a HashSet, so an object kept in
        /// several of those cells is returned once.
        /// </summary>
        public IEnumerable<T> GetHits(RectangleL objArea)
        {
            int sDivision = Pos2Morton(objArea.X, objArea.Y);
            int eDivision = Pos2Morton(objArea.Right, objArea.Bottom);
            var hits = new HashSet<T>();
            foreach (var division in Enum(sDivision, eDivision))
                if (ObjectsDic.ContainsKey(division))
                    hits.AddRange(ObjectsDic[division]);
            return hits;
        }
        public override void AddObject(IEnumerable<T> objs) { foreach (var item in objs) AddObject(item); }
        public override void AddObject(IEnumerable<T> objs, long addition) { foreach (var item in objs) AddObject(item, addition); }
        public RectangleL Area { get; private set; }

        /// <summary>
        /// Pairs every two entries of each cell list, the earlier entry as the key. Keeping the
        /// partners in a set per key means a pair that shares several cells is reported once, and
        /// reference-equal entries are skipped.
        /// </summary>
        private Dictionary<T,HashSet<T>> BruteForceCore()
        {
            var finished = new Dictionary<T, HashSet<T>>();
            foreach (long key in ObjectsDic.Keys)
            {
                var list = ObjectsDic[key];
                for (int i = 0; i < list.Count; i++)
                {
                    var first = list[i];
                    for (int j = i + 1; j < list.Count; j++)
                    {
                        var second = list[j];
                        if (first != second)
                        {
                            if (finished.ContainsKey(first))
                                finished[first].Add(second);
                            else
                                finished[first] = new HashSet<T>() { second };
                        }
                    }
                }
            }
            return finished;
        }
        /// <summary>
        /// Looks only at cell codes present in both spaces and pairs every object of this space's
        /// cell with every object of the other's; the result is grouped by this space's objects.
        /// </summary>
        private Dictionary<T,HashSet<T>> BruteForceCore(DivisionedSpace_obsolate20200618<T> other)
        {
            var finished = new Dictionary<T, HashSet<T>>();
            foreach (long key in ObjectsDic.Keys)
            {
                if (!other.ObjectsDic.ContainsKey(key)) continue;
                var mine = ObjectsDic[key];
                var theirs = other.ObjectsDic[key];
                for (int i = 0; i < mine.Count; i++)
                {
                    var first = mine[i];
                    for (int j = 0; j < theirs.Count; j++)
                    {
                        var second = theirs[j];
                        if (first != second)
                        {
                            if (finished.ContainsKey(first))
                                finished[first].Add(second);
                            else
                                finished[first] = new HashSet<T>() { second };
                        }
                    }
                }
            }
            return finished;
        }
        public override void BruteForce(Action<T, T> func)
        {
            var finished = BruteForceCore();
            foreach (var a in finished.Keys)
                foreach (var b in finished[a])
                    func(a, b);
        }

        /// <summary>
        /// Stops at the first pair for which func returns true.
        /// </summary>
        public override void BruteForce(Func<T, T, bool> func)
        {
            var finished = BruteForceCore();
            foreach (var a in finished.Keys)
                foreach (var b in finished[a])
                    if (func(a, b))
                        return;
        }
        public void BruteForce(DivisionedSpace_obsolate20200618<T> other, Action<T, T> func)
        {
            var finished = BruteForceCore(other);
            foreach (var a in finished.Keys)
                foreach (var b in finished[a])
                    func(a, b);
        }
        public void BruteForce(DivisionedSpace_obsolate20200618<T> other, Func<T, T, bool> func)
        {
            var finished = BruteForceCore(other);
            foreach (var a in finished.Keys)
                foreach (var b in finished[a])
                    if (func(a, b))
                        return;
        }
        /// <summary>
        /// Lists the Morton codes of all cells in the block from cell s to cell e, one column at a
        /// time. For example, s = 1 (column 1, row 0) and e = 6 (column 2, row 1) give 1, 3, 4, 6.
        /// If e lies before s on either axis, the span there is negative and no codes are listed.
        /// </summary>
        public IEnumerable<int> Enum(int s, int e)
        {
            var list = new List<int>();
            int start = s;
            // Pulls the even bits of e, bits 0 to 14, back into a plain 8-bit number, which is the
            // end column; the same is done for s below.
            int endX0Y0     = (e & 0x1);
            int endX1Y0     = (e & 0x4);
            int endX0Y1     = (e & 0x10);
            int endX1Y1     = (e & 0x40);
            int endX0Y0under= (e & 0x100);
            int endX1Y0under= (e & 0x400);
            int endX0Y1under= (e & 0x1000);
            int endX1Y1under= (e & 0x4000);
            int endx = endX0Y0 | (endX1Y0 >> 1) | (endX0Y1 >> 2) | (endX1Y1 >> 3) | (endX0Y0under >> 4) | (endX1Y0under >> 5) | (endX0Y1under >> 6) | (endX1Y1under >> 7);

            int startX0Y0 = (s & 0x1);
            int startX1Y0 = (s & 0x4);
            int startX0Y1 = (s & 0x10);
            int startX1Y1 = (s & 0x40);
            int startX0Y0under= (s & 0x100);
            int startX1Y0under= (s & 0x400);
            int startX0Y1under= (s & 0x1000);
            int startX1Y1under= (s & 0x4000);
            int startx = startX0Y0 | (startX1Y0 >> 1) | (startX0Y1 >> 2) | (startX1Y1 >> 3) | (startX0Y0under >> 4) | (startX1Y0under >> 5) | (startX0Y1under >> 6) | (startX1Y1under >> 7);


            // Pulls the odd bits, 1 to 15, into a plain number, which is the end row; the same is
            // done for s below.
            int endX0 = (e & 0x2);
            int endX1 = (e & 0x8);
            int endX0under = (e & 0x20);
            int endX1under = (e & 0x80);
            int endX0corner   = (e & 0x200);
            int endX1corner   = (e & 0x800);
            int endX0Cunder2  = (e & 0x2000);
            int endX1Cunder2  = (e & 0x8000);
            int endX = (endX0 >> 1) | (endX1 >> 2) | (endX0under >> 3) | (endX1under >> 4) | (endX0corner >> 5) | (endX1corner >> 6) | (endX0Cunder2 >> 7) | (endX1Cunder2 >> 8);

            int startX0 = (s & 0x2);
            int startX1 = (s & 0x8);
            int startX0under = (s & 0x20);
            int startX1under = (s & 0x80);
            int startX0corner   = (s & 0x200);
            int startX1corner   = (s & 0x800);
            int startX0Cunder2  = (s & 0x2000);
            int startX1Cunder2  = (s & 0x8000);
            int startX = (startX0 >> 1) | (startX1 >> 2) | (startX0under >> 3) | (startX1under >> 4) | (startX0corner >> 5) | (startX1corner >> 6) | (startX0Cunder2 >> 7) | (startX1Cunder2 >> 8);

            // Column and row spans; a span of 0 still lists one cell because the loops run
            // inclusively.
            var x = (endx - startx);
            var y = (endX - startX);

            for (int i = 0; i <= x; i++)
            {
                list.Add(start);
                int sub = start;
                // Steps down the column by adding one to the row bits of the code.
                for (int r = 1; r <= y; r++)
                    list.Add((sub = NextMorton(sub, 2)));
                start = NextMorton(start, 1);
            }

            return list;
            // Adds one to only the interleaved bits picked by shift, 1 for the column and 2 for
            // the row. It does this by clearing the run of set bits from the lowest and then
            // setting the first clear one. For example prev = 1 with shift 1 clears bit 0 and adds
            // 4, giving 4, which is column 2, row 0.
            int NextMorton(int prev, int shift)
            {
                int selected_bit_start = shift;
                for (; (prev & selected_bit_start) != 0; prev &= ~selected_bit_start, selected_bit_start <<= (2));
                return prev + selected_bit_start;
            }
        }
        /// <summary>
        /// Returns the cell's own list rather than a copy, or a new empty list if nothing was
        /// stored in that cell.
        /// </summary>
        public override IEnumerable<T> GetHits(long x, long y)
        {
            var lt = new List<T>();
            int division = Pos2Morton(x, y);
            if (ObjectsDic.ContainsKey(division)) return ObjectsDic[division];
            else return lt;
        }

    }

    public class Test
    {
        public static int MaxDeep => 16;
    }
}
