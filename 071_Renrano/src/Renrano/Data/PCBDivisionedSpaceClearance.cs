/*
 * Indexes object IDs by the cells of a grid laid over a rectangular PCB area, so nearby objects
 * can be found without testing every pair. Both classes split the area into an n×n grid (8×8 or
 * 256×256). A point becomes a cell by clamping its column and row and interleaving their bits into
 * a Morton number, and Enum lists every cell between a top-left and a bottom-right Morton number.
 * The clearance variant widens each rectangle by half a maximum clearance and returns hit IDs as a
 * set. The other records each object's cells in _areaDic so that the object can later be removed.
 */
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;

namespace Renrano.Data
{
    /// <summary>
    /// PCB空間を矩形のグリッドに分けて、
    /// グリッド番号でその空間にあるPCBオブジェクトのグループを管理するインスタンスです。
    /// </summary>
    public class PCBDivisionedSpaceClearance_obsolete20200617
    {
        /// <summary>
        /// Width of one cell: Area.Width divided by the columns per side, rounded down by integer
        /// division. It is zero when the area is narrower than the number of columns.
        /// </summary>
        private long wStep;
        private long hStep;
        private int _dpth;
        /// <summary>
        /// Highest column and row index, one less than the columns per side. Coordinates are
        /// clamped to it, and it stands in for the index when a step is zero.
        /// </summary>
        private int _rowCount;
        /// <summary>
        /// Half of the given maximum clearance, rounded down. It is added on every side of each
        /// added or queried rectangle.
        /// </summary>
        private long _maximumClearanceHalf;
        /// <summary>
        /// グリッドの大きさ(グリッドの分割数=4^MaxDeep)
        /// </summary>
        public int MaxDeep
        {
            get { return _dpth; }
            private set { _dpth = value; }
        }

        /// <summary>
        /// グリッドの水平方向の大きさ
        /// </summary>
        public long StepWidth { get { return wStep; } }
        /// <summary>
        /// グリッドの垂直方向の大きさ
        /// </summary>
        public long StepHeight { get { return hStep; } }

        /// <summary>
        /// グリッド(オブジェクトが含まれているグリッド)
        /// </summary>
        public List<int>[] ObjectsDic;
        /// <summary>
        /// PCB空間全体
        /// </summary>
        /// <param name="isBig">グリッドが細かい(分割数が多い)</param>
        /// <param name="area">PCB空間全体</param>
        public PCBDivisionedSpaceClearance_obsolete20200617(bool isBig, RectangleL area, long maximumClearance)
        {
            if (isBig)
            {
                _dpth = 16;
                _rowCount = 255;
            }
            else
            {
                _dpth = 6;
                _rowCount = 7;
            }
            // Subtraction binds before the shift, so the size is 2 << (MaxDeep - 1) = 2^MaxDeep:
            // 65536 slots at depth 16 and 64 at depth 6. That is exactly enough for every Morton
            // number of a 256×256 or 8×8 grid.
            ObjectsDic = new List<int>[(2 << MaxDeep - 1)];
            Area = area;
            _maximumClearanceHalf = maximumClearance / 2;
            // n = 2^(MaxDeep/2) columns per side. Depth 16 doubles 7 times to 256 and depth 6
            // doubles twice to 8, so n - 1 matches _rowCount.
            int n = 2;
            for (int i = 1; i < MaxDeep / 2; i++) n *= 2;
            wStep = Area.Width / n;
            hStep = Area.Height / n;
            return;
        }
        /// <summary>
        /// ビットを1つおきに離して並べる
        /// </summary>
        public int BitSeparate32(int n)
        {
            // Spreads the low 16 bits of n onto the even bit positions and leaves the odd ones
            // zero. For example 3 (binary 11) becomes 5 (binary 101), and 2 becomes 4.
            n = (n | (n << 8)) & 0x00ff00ff;
            n = (n | (n << 4)) & 0x0f0f0f0f;
            n = (n | (n << 2)) & 0x33333333;
            return (n | (n << 1)) & 0x55555555;
        }

        /// <summary>
        /// Offsets the point from the area's corner, divides by the step and casts to int, then
        /// clamps to 0.._rowCount, so points outside the area fall into edge cells. With a zero
        /// step the index starts as _rowCount. Example on an 8×8 grid with origin 0 and step 100:
        /// (350, 120) gives column 3, row 1, Morton 7.
        /// </summary>
        public int PointToMortonNumber(long x, long y)
        {
            long x0 = x - Area.X;
            long y0 = y - Area.Y;
            int a = wStep != 0 ? (int)(x0 / wStep) : _rowCount;
            int b = hStep != 0 ? (int)(y0 / hStep) : _rowCount;
            if (a < 0) a = 0;
            else if (a > _rowCount) a = _rowCount;
            if (b < 0) b = 0;
            else if (b > _rowCount) b = _rowCount;
            return (this.LocationToMortonNumber(a, b));
        }
        /// <summary>
        /// 飛び飛びに表記されている二つのシフト番号をすきまを埋めてモートン番号にする。
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        private int LocationToMortonNumber(int a, int b)
        {
            // Column bits take the even positions and row bits the odd ones. So (3, 1) gives 5 | 2
            // = 7, and (7, 7) gives 63, the last slot of the 64-cell array.
            return (BitSeparate32(a) | (BitSeparate32(b) << 1));
        }


        /// <summary>
        /// オブジェクトを追加
        /// </summary>
        /// <param name="id">オブジェクトID</param>
        /// <param name="objArea">オブジェクトの範囲</param>
        public void Add(int id, RectangleL objArea)
        {
            // The corners are pushed outward by half the clearance, so the ID also lands in cells
            // within that distance of the rectangle. Each cell from s to e gets the ID appended,
            // and a cell's list is created on first use. Adding the same ID twice stores it twice.
            int s = PointToMortonNumber(objArea.X - _maximumClearanceHalf, objArea.Y - _maximumClearanceHalf);
            int e = PointToMortonNumber(objArea.Right + _maximumClearanceHalf, objArea.Bottom + _maximumClearanceHalf);
            foreach (int i in Enum(s, e))
            {
                if (ObjectsDic[i] == null) ObjectsDic[i] = new List<int>() { id };
                else
                {
                    ObjectsDic[i].Add(id);
                }
            }
        }



        /// <summary>
        /// 矩形の重なっているグリッドにあるオブジェクトを列挙
        /// </summary>
        /// <param name="objArea">矩形範囲</param>
        /// <returns>列挙(PCBオブジェクト)</returns>
        public IEnumerable<int> GetHits(RectangleL objArea)
        {
            int s = PointToMortonNumber(objArea.X - _maximumClearanceHalf, objArea.Y - _maximumClearanceHalf);
            int e = PointToMortonNumber(objArea.Right + _maximumClearanceHalf, objArea.Bottom + _maximumClearanceHalf);
            // A set drops duplicates, since an object that spans several cells is stored in each
            // of them.
            var objs = new HashSet<int>();
            foreach (var i in Enum(s, e))
            {
                if (ObjectsDic[i] != null)
                    foreach (var j in ObjectsDic[i]) objs.Add(j);
            }

            return objs;
        }

        /// <summary>
        /// 点の周囲のグリッドにあるオブジェクトを列挙
        /// </summary>
        /// <param name="point">点</param>
        /// <returns>列挙(PCBオブジェクト)</returns>
        public IEnumerable<int> GetHits(PointL point)
        {
            // Searches the square of side 2 × _maximumClearanceHalf centred on the point.
            int s = PointToMortonNumber(point.X - _maximumClearanceHalf, point.Y - _maximumClearanceHalf);
            int e = PointToMortonNumber(point.X + _maximumClearanceHalf, point.Y + _maximumClearanceHalf);
            var objs = new HashSet<int>();
            foreach (var i in Enum(s, e))
            {
                if (ObjectsDic[i] != null)
                    foreach (var j in ObjectsDic[i]) objs.Add(j);
            }

            return objs;
        }

        /// <summary>
        /// 追加 with Hits
        /// </summary>
        /// <param name="id"></param>
        /// <param name="objArea"></param>
        public IEnumerable<int> AddAndGetHits(int id, RectangleL objArea)
        {
            // Each covered cell's existing IDs are collected before this ID is appended, so the
            // result is what was already stored there. A cell used for the first time adds nothing
            // to the result.
            int s = PointToMortonNumber(objArea.X - _maximumClearanceHalf, objArea.Y - _maximumClearanceHalf);
            int e = PointToMortonNumber(objArea.Right + _maximumClearanceHalf, objArea.Bottom + _maximumClearanceHalf);
            var objs = new HashSet<int>();
            foreach (int i in Enum(s, e))
            {
                if (ObjectsDic[i] == null) ObjectsDic[i] = new List<int>() { id };
                else
                {
                    foreach (var j in ObjectsDic[i]) objs.Add(j);
                    ObjectsDic[i].Add(id);
                }
            }
            return objs;
        }
        private RectangleL _area;
        public RectangleL Area
        {
            get { return _area; }
            private set { _area = value; }
        }


        /// <summary>
        /// MortonNumber範囲を列挙
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public IEnumerable<int> Enum(int s, int e)
        {
            List<int> list = new List<int>();
            // Rebuilds the column of e from its even bits 0..14, moved down to bits 0..7, despite
            // the y_ names. h_offset does the same for s, while u_offset and n_offset rebuild the
            // rows of e and s from the odd bits 1..15. Only 8 bits per axis are read, which covers
            // indices up to 255.
            int y_LEFT = e & 1;
            int y_UP = e & 4;
            int y_RIGHT = e & 16;
            int y_DOWN = e & 64;
            int L = (e & 256) >> 4;
            int R = (e & 1024) >> 5;
            int U = (e & 4096) >> 6;
            int D = (e & 16384) >> 7;
            int y_offset = D | U | R | L | y_DOWN >> 3 | y_RIGHT >> 2 | y_UP >> 1 | y_LEFT;

            int h_LEFT = s & 1;
            int h_UP = s & 4;
            int h_RIGHT = s & 16;
            int h_DOWN = s & 64;
            L = (s & 256) >> 4;
            R = (s & 1024) >> 5;
            U = (s & 4096) >> 6;
            D = (s & 16384) >> 7;
            int h_offset = D | U | R | L | h_DOWN >> 3 | h_RIGHT >> 2 | h_UP >> 1 | h_LEFT;

            int u_RIGHT = e & 2;
            int u_UP = e & 8;
            int u_LEFT = e & 32;
            int u_DOWN = e & 128;
            L = (e & 512) >> 5;
            R = (e & 2048) >> 6;
            U = (e & 8192) >> 7;
            D = (e & 32768) >> 8;
            int u_offset = D | U | R | L | u_DOWN >> 4 | u_LEFT >> 3 | u_UP >> 2 | u_RIGHT >> 1;

            int N_RIGHT = s & 2;
            int N_UP = s & 8;
            int N_LEFT = s & 32;
            int N_DOWN = s & 128;
            L = (s & 512) >> 5;
            R = (s & 2048) >> 6;
            U = (s & 8192) >> 7;
            D = (s & 32768) >> 8;
            int n_offset = D | U | R | L | N_DOWN >> 4 | N_LEFT >> 3 | N_UP >> 2 | N_RIGHT >> 1;
            // diff_h is the column span and diff_v the row span. If e lies left of s, diff_h is
            // negative and the list comes back empty.
            int diff_h = y_offset - h_offset;
            int diff_v = u_offset - n_offset;
            // The outer loop walks columns starting from s, and the inner loop walks down the rows
            // of each column. The list therefore holds (diff_h+1)×(diff_v+1) cells, ordered column
            // by column.
            int lastcount = s;
            int cnt_h = 0;
            while (cnt_h <= diff_h)
            {
                list.Add(lastcount);
                int cnt_v;
                int i = lastcount;
                cnt_v = 1;
                while (cnt_v <= diff_v)
                {

                    int j;
                    // Adds one to the row packed in the odd bits. Set odd bits from bit 1 upward
                    // are cleared until a clear one is found and set, like a binary carry that
                    // skips the even bits. Example: 9 (column 1, row 2) becomes 11 (column 1, row
                    // 3).
                    for (j = 2; (i & j) != 0; j <<= 2)
                    {
                        i -= j;
                    }
                    i += j;
                    list.Add(i);
                    cnt_v++;
                }
                int k;
                // The same carry over the even bits moves to the next column in the starting row,
                // e.g. 9 (column 1, row 2) becomes 12 (column 2, row 2). Traced in full, s = 9 and
                // e = 14 list 9, 11, 12, 14.
                for (k = 1; (lastcount & k) != 0; k <<= 2)
                {
                    lastcount -= k;
                }
                lastcount += k;
                cnt_h++;
            }

            return list;
        }


    }

    /// <summary>
    /// Same grid and cell lookup as above, with no clearance margin. Each object's covered cells
    /// are kept in _areaDic so RemoveObject can undo an add, and areas can come from the objects
    /// themselves.
    /// </summary>
    public class PCBDivisionedSpace_obsolete20200617
    {
        private long wStep;
        private long hStep;
        private int _dpth;
        private int _rowCount;
        /// <summary>
        /// グリッドの大きさ(グリッドの分割数=4^MaxDeep)
        /// </summary>
        public int MaxDeep
        {
            get { return _dpth; }
            private set { _dpth = value; }
        }

        /// <summary>
        /// グリッドの水平方向の大きさ
        /// </summary>
        public long StepWidth { get { return wStep; } }
        /// <summary>
        /// グリッドの垂直方向の大きさ
        /// </summary>
        public long StepHeight { get { return hStep; } }
        /// <summary>
        /// ID-グリッド群
        ///  一つのオブジェクトが複数のグリッドに共有されるためグリッドは複数のマートン番号を所有できるようにする。
        /// </summary>
        Dictionary<int, List<int>> _areaDic = new Dictionary<int, List<int>>();
        /// <summary>
        /// グリッド(オブジェクトが含まれているグリッド)
        /// </summary>
        public List<int>[] ObjectsDic;
        /// <summary>
        /// PCB空間全体
        /// </summary>
        /// <param name="isBig">グリッドが細かい(分割数が多い)</param>
        /// <param name="area">PCB空間全体</param>
        public PCBDivisionedSpace_obsolete20200617(bool isBig, RectangleL area)
        {
            if (isBig)
            {
                _dpth = 16;
                _rowCount = 255;
            }
            else
            {
                _dpth = 6;
                _rowCount = 7;
            }
            // Sizing matches the clearance variant: 2^MaxDeep slots, with 2^(MaxDeep/2) cells per
            // side and a step of the area size divided by that count.
            ObjectsDic = new List<int>[(2 << MaxDeep - 1)];
            Area = area;

            int n = 2;
            for (int i = 1; i < MaxDeep / 2; i++) n *= 2;
            wStep = Area.Width / n;
            hStep = Area.Height / n;
            return;
        }
        /// <summary>
        /// PCB空間全体
        /// </summary>
        /// <param name="isBig">グリッドが細かい(分割数が多い)</param>
        /// <param name="area">PCB空間全体</param>
        /// <param name="objs">登録するオブジェクト群</param>
        public PCBDivisionedSpace_obsolete20200617(bool isBig, RectangleL area, IEnumerable<AbstractData> objs) : this(isBig, area)
        {
            // Runs after the chained constructor has built the grid, adding each object with the
            // area returned by its GetArea.
            foreach (var i in objs) AddObject(i);
        }

        /// <summary>
        /// 一つのグリッドにオブジェクトの追加を行う時に使用
        /// </summary>
        /// <param name="num"></param>
        /// <param name="obj"></param>
        private void AddToCell(int num, AbstractData obj)
        {
            // Cell lists are created only on first use, so a null entry means the cell never held
            // an ID.
            if (ObjectsDic[num] == null) ObjectsDic[num] = new List<int>();
            ObjectsDic[num].Add(obj.ID);
        }
        private void RemoveFromCell(int num, AbstractData obj)
        {
            // List.Remove drops only the first occurrence, so an ID stored twice in a cell stays
            // once. An emptied list is kept, not reset to null.
            if (ObjectsDic[num] == null) return;
            ObjectsDic[num].Remove(obj.ID);
        }
        /// <summary>
        /// ビットを1つおきに離して並べる
        /// </summary>
        public int BitSeparate32(int n)
        {
            n = (n | (n << 8)) & 0x00ff00ff;
            n = (n | (n << 4)) & 0x0f0f0f0f;
            n = (n | (n << 2)) & 0x33333333;
            return (n | (n << 1)) & 0x55555555;
        }

        public int PointToMortonNumber(long x, long y)
        {
            long x0 = x - Area.X;
            long y0 = y - Area.Y;
            int a = wStep != 0 ? (int)(x0 / wStep) : _rowCount;
            int b = hStep != 0 ? (int)(y0 / hStep) : _rowCount;
            if (a < 0) a = 0;
            else if (a > _rowCount) a = _rowCount;
            if (b < 0) b = 0;
            else if (b > _rowCount) b = _rowCount;
            return (this.LocationToMortonNumber(a, b));
        }
        /// <summary>
        /// 飛び飛びに表記されている二つのシフト番号をすきまを埋めてモートン番号にする。
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        private int LocationToMortonNumber(int a, int b)
        {
            return (BitSeparate32(a) | (BitSeparate32(b) << 1));
        }

        public void AddObject(AbstractData obj)
        {
            AddObject(obj, obj.GetArea());
        }
        public void AddObject(AbstractData obj, RectangleL objArea)
        {
            // Stores this add's cell list under the object's ID, replacing any earlier entry for
            // that ID. RemoveObject then clears only the cells of the latest add.
            var bs = Enum(PointToMortonNumber(objArea.X, objArea.Y), PointToMortonNumber(objArea.Right, objArea.Bottom));
            foreach (int i in bs) AddToCell(i, obj);
            _areaDic[obj.ID] = bs;// マートン番号を記録
        }
        public void AddObject(AbstractData obj, RectangleLClass objArea)
        {
            // Same steps as the RectangleL overload, taking the corners from a RectangleLClass.
            int s = PointToMortonNumber(objArea.X, objArea.Y);
            int e = PointToMortonNumber(objArea.Right, objArea.Bottom);

            var bs = Enum(s, e);
            foreach (int i in bs) AddToCell(i, obj);
            _areaDic[obj.ID] = bs;// マートン番号を記録
        }

        /// <summary>
        /// オブジェクトを追加
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="addition">範囲の拡張量</param>
        public void AddObject(AbstractData obj, long addition)
        {
            var area = obj.GetArea();
            // Passes the negated addition to ToMargin. Zero keeps the GetArea rectangle unchanged.
            if (addition != 0) area = area.ToMargin(-addition);
            AddObject(obj, area);
        }

        public void AddObject(IEnumerable<AbstractData> objs, long addition)
        {
            foreach (var i in objs) AddObject(i, addition);
        }
        public void RemoveObject(AbstractData obj)
        {
            // IDs never added, or already removed, are ignored. Otherwise the ID leaves every
            // recorded cell and its record is dropped.
            if (!_areaDic.ContainsKey(obj.ID)) return;
            foreach (int i in _areaDic[obj.ID]) RemoveFromCell(i, obj);

            _areaDic.Remove(obj.ID);
        }


        public IEnumerable<int> GetAreaIndexes(RectangleL objArea)
        {
            // Returns the cells the rectangle covers without changing any cell or record.
            int s = PointToMortonNumber(objArea.X, objArea.Y);
            int e = PointToMortonNumber(objArea.Right, objArea.Bottom);

            return Enum(s, e);
        }
        public void AddObject(IEnumerable<AbstractData> objs)
        {
            foreach (var i in objs) AddObject(i);
        }
        private RectangleL _area;
        /// <summary>
        /// PCB全体のAreaを返します
        /// </summary>
        public RectangleL Area
        {
            get { return _area; }
            private set { _area = value; }
        }


        /// <summary>
        /// MortonNumber範囲(滑らかな四角形)の列挙
        /// </summary>
        /// <param name="s">範囲の左上のMortonNumber</param>
        /// <param name="e">範囲の右下のMortonNumber</param>
        /// <returns>範囲内のMortonNumber列挙</returns>
        public List<int> Enum(int s, int e)
        {
            // Same traversal as the clearance variant's Enum. It reads columns from the even bits
            // and rows from the odd bits, then walks column by column, returning (column span +
            // 1)×(row span + 1) cells.
            List<int> list = new List<int>();
            int y_LEFT = e & 1;
            int y_UP = e & 4;
            int y_RIGHT = e & 16;
            int y_DOWN = e & 64;
            int L = (e & 256) >> 4;
            int R = (e & 1024) >> 5;
            int U = (e & 4096) >> 6;
            int D = (e & 16384) >> 7;
            int y_offset = D | U | R | L | y_DOWN >> 3 | y_RIGHT >> 2 | y_UP >> 1 | y_LEFT;

            int h_LEFT = s & 1;
            int h_UP = s & 4;
            int h_RIGHT = s & 16;
            int h_DOWN = s & 64;
            L = (s & 256) >> 4;
            R = (s & 1024) >> 5;
            U = (s & 4096) >> 6;
            D = (s & 16384) >> 7;
            int h_offset = D | U | R | L | h_DOWN >> 3 | h_RIGHT >> 2 | h_UP >> 1 | h_LEFT;

            int u_RIGHT = e & 2;
            int u_UP = e & 8;
            int u_LEFT = e & 32;
            int u_DOWN = e & 128;
            L = (e & 512) >> 5;
            R = (e & 2048) >> 6;
            U = (e & 8192) >> 7;
            D = (e & 32768) >> 8;
            int u_offset = D | U | R | L | u_DOWN >> 4 | u_LEFT >> 3 | u_UP >> 2 | u_RIGHT >> 1;

            int N_RIGHT = s & 2;
            int N_UP = s & 8;
            int N_LEFT = s & 32;
            int N_DOWN = s & 128;
            L = (s & 512) >> 5;
            R = (s & 2048) >> 6;
            U = (s & 8192) >> 7;
            D = (s & 32768) >> 8;
            int n_offset = D | U | R | L | N_DOWN >> 4 | N_LEFT >> 3 | N_UP >> 2 | N_RIGHT >> 1;
            int diff_h = y_offset - h_offset;
            int diff_v = u_offset - n_offset;
            int lastcount = s;
            int cnt_h = 0;

            while (cnt_h <= diff_h)
            {
                list.Add(lastcount);
                int cnt_v;
                int i = lastcount;
                cnt_v = 1;
                while (cnt_v <= diff_v)
                {

                    int j;
                    for (j = 2; (i & j) != 0; j <<= 2)
                    {
                        i -= j;
                    }
                    i += j;
                    list.Add(i);
                    cnt_v++;
                }
                int k;
                for (k = 1; (lastcount & k) != 0; k <<= 2)
                {
                    lastcount -= k;
                }
                lastcount += k;
                cnt_h++;
            }

            return list;
        }

        /// <summary>
        /// MortonNumber範囲(滑らかな四角形)の列挙
        /// </summary>
        /// <param name="s">範囲の左上のMortonNumber</param>
        /// <param name="e">範囲の右下のMortonNumber</param>
        /// <returns>範囲内のMortonNumber列挙</returns>
        public IEnumerable<int> EnumWithoutNull(int s, int e)
        {
            List<int> list = new List<int>();
            int y_LEFT = e & 1;
            int y_UP = e & 4;
            int y_RIGHT = e & 16;
            int y_DOWN = e & 64;
            int L = (e & 256) >> 4;
            int R = (e & 1024) >> 5;
            int U = (e & 4096) >> 6;
            int D = (e & 16384) >> 7;
            int y_offset = D | U | R | L | y_DOWN >> 3 | y_RIGHT >> 2 | y_UP >> 1 | y_LEFT;

            int h_LEFT = s & 1;
            int h_UP = s & 4;
            int h_RIGHT = s & 16;
            int h_DOWN = s & 64;
            L = (s & 256) >> 4;
            R = (s & 1024) >> 5;
            U = (s & 4096) >> 6;
            D = (s & 16384) >> 7;
            int h_offset = D | U | R | L | h_DOWN >> 3 | h_RIGHT >> 2 | h_UP >> 1 | h_LEFT;

            int u_RIGHT = e & 2;
            int u_UP = e & 8;
            int u_LEFT = e & 32;
            int u_DOWN = e & 128;
            L = (e & 512) >> 5;
            R = (e & 2048) >> 6;
            U = (e & 8192) >> 7;
            D = (e & 32768) >> 8;
            int u_offset = D | U | R | L | u_DOWN >> 4 | u_LEFT >> 3 | u_UP >> 2 | u_RIGHT >> 1;

            int N_RIGHT = s & 2;
            int N_UP = s & 8;
            int N_LEFT = s & 32;
            int N_DOWN = s & 128;
            L = (s & 512) >> 5;
            R = (s & 2048) >> 6;
            U = (s & 8192) >> 7;
            D = (s & 32768) >> 8;
            int n_offset = D | U | R | L | N_DOWN >> 4 | N_LEFT >> 3 | N_UP >> 2 | N_RIGHT >> 1;
            int diff_h = y_offset - h_offset;
            int diff_v = u_offset - n_offset;
            int lastcount = s;
            int cnt_h = 0;

            while (cnt_h <= diff_h)
            {
                // Unlike Enum, this skips cells whose list was never created. A cell emptied by
                // RemoveObject keeps its list and is still returned.
                if (ObjectsDic[lastcount] != null)
                    list.Add(lastcount);
                int cnt_v;
                int i = lastcount;
                cnt_v = 1;
                while (cnt_v <= diff_v)
                {

                    int j;
                    for (j = 2; (i & j) != 0; j <<= 2)
                    {
                        i -= j;
                    }
                    i += j;
                    // Applies the same null check to every row step, so only cells that have held
                    // an ID at some point are listed.
                    if (ObjectsDic[i] != null)
                        list.Add(i);
                    cnt_v++;
                }
                int k;
                for (k = 1; (lastcount & k) != 0; k <<= 2)
                {
                    lastcount -= k;
                }
                lastcount += k;
                cnt_h++;
            }
            return list;
        }


    }

}
