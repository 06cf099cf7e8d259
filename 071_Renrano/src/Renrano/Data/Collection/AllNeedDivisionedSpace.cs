/*
 * Keeps objects in a fixed grid laid over a rectangular area, so that objects near a rectangle or
 * point can be found without scanning them all. Each grid cell is numbered by interleaving the
 * bits of its column and row index (a Morton number), and ObjectsDic holds one lazily created
 * collection per cell number. Add, GetHits and AddAndGetHits widen the query rectangle by half the
 * clearance given to the constructor. They turn its two corners into cell numbers with
 * PointToMortonNumber and list every cell between them with Enum. All calls share the one
 * ObjectsDic array, so each query sees every earlier registration.
 */
using System;
using System.Collections.Generic;
using LPoint = System.Drawing.PointL;
using LRectangle = System.Drawing.RectangleL;
using LRectangleClass = System.Drawing.RectangleLClass;

namespace Renrano.Data.Collection
{
    /// <summary>
    /// 空間分割済みのオブジェクト配置を保持するクラスです。
    /// このクラスでは設計ボード左下から始まるX座標Y座標の値を、モートン順序を用いて空間分割します。
    /// 矩形領域などの座標周囲にある座標を分割済配置データから効率よく取得することが可能となります。
    /// 最も狭い単位である最小空間の一辺の長さは、(コンストラクタで指定した矩形の縦横の長さ) / (2^(最大深さ/2)) となります。
    /// </summary>
    public class AllNeedDivisionedSpace<T>
    {
        /// <summary>
        /// 空間分割する際の最小ブロックの横幅を取得します。
        /// </summary>
        public long StepWidth { get { return wStep; } }
        /// <summary>
        /// 空間分割する際の最小ブロックの縦幅を取得します。
        /// </summary>
        public long StepHeight { get { return hStep; } }

        /// <summary>
        /// Cell width and height: the Area size divided by the number of cells per side, set once
        /// in the constructor; zero when the area is smaller than that count, a case
        /// PointToMortonNumber handles separately.
        /// </summary>
        private long wStep, hStep;

        /// <summary>
        /// 領域を分割するための設定のラッパークラスです。
        /// 分割最大深さなどを設定出来ます。
        /// </summary>
        public abstract class AbstractSetting
        {
            /// <summary>
            /// 最大深さを取得します。
            /// </summary>
            public abstract short MaxDeep { get; }
            /// <summary>
            /// 矩形の縦横の分割ブロックの最大インデックスを取得します。
            /// </summary>
            public abstract short RowCount { get; }
            /// <summary>
            /// 分割済み領域に登録するオブジェクトを格納するコレクションを生成します。
            /// </summary>
            /// <returns>生成されたコレクション</returns>
            public abstract ICollection<T> CreateContainer();
        }

        /// <summary>
        /// 分割深さが16の場合のプロパティセットラッパーです。
        /// </summary>
        internal class BigSpaceSetting : AbstractSetting
        {
            /// <summary>
            /// Sixteen bits of cell number, eight per axis: 256 columns by 256 rows, 65536 cells.
            /// </summary>
            public override short MaxDeep { get { return 16; } }
            /// <summary>
            /// The highest column and row index, 2^(16/2) - 1. PointToMortonNumber clamps to it,
            /// and Enum decodes at most eight bits per axis, so this must not exceed 255.
            /// </summary>
            public override short RowCount { get { return 255; } }
            public override ICollection<T> CreateContainer()
            {
                // Each cell gets its own new list the first time something is stored there.
                return new List<T>();
            }
        }

        /// <summary>
        /// 分割深さが6の場合のプロパティセットラッパーです。
        /// </summary>
        internal class SmallSpaceSetting : AbstractSetting
        {
            /// <summary>
            /// Six bits of cell number: 8 columns by 8 rows, 64 cells.
            /// </summary>
            public override short MaxDeep { get { return 6; } }
            /// <summary>
            /// 2^(6/2) - 1, the last column and row index for this grid.
            /// </summary>
            public override short RowCount { get { return 7; } }
            public override ICollection<T> CreateContainer()
            {
                return new List<T>();
            }
        }

        /// <summary>
        /// 設定の生成済みインスタンス(深さが16のもの)を取得します。
        /// </summary>
        public static readonly AbstractSetting BIG = new BigSpaceSetting();
        /// <summary>
        /// 分割深さが6の場合の生成済みインスタンスを取得します。
        /// </summary>
        public static readonly AbstractSetting SMALL = new SmallSpaceSetting();

        /// <summary>
        /// オブジェクトの矩形領域を分割したリストです。インデックスが最小空間のIDとなります。
        /// </summary>
        public ICollection<T>[] ObjectsDic;

        /// <summary>
        /// Fixes the array size and the index clamp for the whole life of the instance.
        /// </summary>
        private AbstractSetting _setting;

        /// <summary>
        /// 登録対象領域の矩形を取得します。
        /// </summary>
        public LRectangle Area
        {
            get { return _area; }
            private set { _area = value; }
        }

        private LRectangle _area;

        /// <summary>
        /// Half the clearance, truncated, so a clearance of 5 gives 2; it is added around
        /// rectangles in Add, GetHits and AddAndGetHits but not in GetAreaIndexes.
        /// </summary>
        private long _maximumClearanceHalf;

        public AllNeedDivisionedSpace(AbstractSetting setting, LRectangle area, long maximumClearance)
        {
            _setting = setting;
            // Since - binds tighter than <<, this is 2 << (MaxDeep - 1) = 2^MaxDeep slots: 65536
            // for BIG and 64 for SMALL. That is one more than the largest cell number (column 255,
            // row 255 interleave to 65535). Slots stay null until a cell first gets an object.
            ObjectsDic = new ICollection<T>[2 << _setting.MaxDeep - 1];
            // Area must be assigned before the steps below, which divide its size.
            Area = area;
            _maximumClearanceHalf = maximumClearance / 2;

            int RowPower = 2;

            // RowPower starts at 2 and doubles MaxDeep/2 - 1 times, ending as 2^(MaxDeep/2) cells
            // per side: 256 for BIG, 8 for SMALL.
            for (int i = 1; i < _setting.MaxDeep / 2; i++)
            {
                RowPower *= 2;
            }

            // Integer division: a 2560-wide area under BIG gives a step of 10, and any width below
            // 256 gives 0.
            wStep = Area.Width / RowPower;
            hStep = Area.Height / RowPower;
        }

        /// <summary>
        /// Spreads the bits of n so that bit k moves to bit 2k, with zeros between them; for
        /// example 5 (binary 101) becomes 17 (binary 10001). Inputs here are at most 255, so the
        /// result fits in bits 0 to 14.
        /// </summary>
        public int BitSeparate32(int n)
        {
            n = (n | (n << 8)) & 0x00ff00ff;
            n = (n | (n << 4)) & 0x0f0f0f0f;
            n = (n | (n << 2)) & 0x33333333;
            return (n | (n << 1)) & 0x55555555;
        }

        /// <summary>
        /// Maps a point to the Morton number of the cell holding it; points outside Area are pulled
        /// into the nearest edge cell.
        /// </summary>
        public int PointToMortonNumber(long x, long y)
        {
            // Offsets are measured from Area's X and Y, so Area's origin falls in column 0, row 0.
            x -= Area.X;
            y -= Area.Y;
            short maxInt = _setting.RowCount;
            // With a step of 10 and Area.X of 0, x = 35 gives column 3. A zero step sends every
            // point to the last index. Division truncates toward zero, so an offset of -5 already
            // gives column 0; larger negatives are raised to 0 below.
            int indexX = wStep == 0 ? maxInt : (int)(x / wStep) | 0;
            int indexY = hStep == 0 ? maxInt : (int)(y / hStep) | 0;
            if (indexX < 0)
            {
                indexX = 0;
            }
            else
            {
                // x = 3000 would give 300, cut to 255 under BIG, so far points land in the edge
                // cell.
                if (indexX > maxInt) { indexX = maxInt; }
            }
            if (indexY < 0)
            {
                indexY = 0;
            }
            else
            {
                if (indexY > maxInt) { indexY = maxInt; }
            }
            return InterleaveIndexes(indexX, indexY);
        }

        private int InterleaveIndexes(int indexX, int indexY)
        {
            // Column bits take the even positions and row bits the odd ones: column 1 row 1 gives
            // 1 | 2 = 3, column 2 row 2 gives 4 | 8 = 12.
            return BitSeparate32(indexX) | (BitSeparate32(indexY) << 1);
        }

        /// <summary>
        /// 矩形領域を指定して、領域の左上と右下から分割済み空間を参照するインデックスリストを取得して空間へオブジェクトを登録します。
        /// </summary>
        /// <param name="id">この空間に登録するオブジェクトのインスタンス</param>
        /// <param name="objArea">分割済み領域を取得したい矩形領域</param>
        public ICollection<int> Add(T id, LRectangle objArea)
        {
            return Add(id, objArea.Left, objArea.Top, objArea.Right, objArea.Bottom);
        }

        /// <summary>
        /// クラス化された矩形領域を指定して、領域の左上と右下から分割済み空間を参照するインデックスリストを取得して空間へオブジェクトを登録します。
        /// </summary>
        /// <param name="id">この空間に登録するオブジェクトのインスタンス</param>
        /// <param name="objArea">分割済み領域を取得したい矩形領域</param>
        public ICollection<int> Add(T id, LRectangleClass objArea)
        {
            return Add(id, objArea.Left, objArea.Top, objArea.Right, objArea.Bottom);
        }

        /// <summary>
        /// 矩形領域を指定して、領域の左上と右下から分割済み空間を参照するインデックスリストを取得して空間へオブジェクトを登録します。
        /// </summary>
        /// <param name="id">この空間に登録するオブジェクトのインスタンス</param>
        /// <param name="left">オブジェクトの左エッジの空間だけを参照したいX座標値</param>
        /// <param name="top">オブジェクトの上エッジの空間だけを参照したいY座標値(仮想平面左下始まりの,上下が入れ替わるあの座標)</param>
        /// <param name="right">オブジェクトの右エッジの空間だけを参照したいX座標値</param>
        /// <param name="bottom">オブジェクトの下エッジの空間だけを参照したいY座標値(仮想平面左下始まりの,上下が入れ替わるあの座標)</param>
        /// <returns>領域の左上~右下の交点に該当する分割済み空間を参照するインデックスリスト</returns>
        public ICollection<int> Add(T id, long left, long top, long right, long bottom)
        {
            // Both corners are pushed outward by half the clearance, so cells within that distance
            // are included. Enum needs s's column and row to be no greater than e's, which holds
            // when left ≤ right and top ≤ bottom.
            int s = PointToMortonNumber(left - _maximumClearanceHalf, top - _maximumClearanceHalf), e = PointToMortonNumber(right + _maximumClearanceHalf, bottom + _maximumClearanceHalf);
            var range = Enum(s, e);
            foreach (var i in range)
            {
                // The container is created on first use, so untouched cells cost only a null slot.
                if (ObjectsDic[i] == null) ObjectsDic[i] = _setting.CreateContainer();
                // An object spanning several cells is stored in each of them.
                ObjectsDic[i].Add(id);
            }
            // The returned cell numbers tell the caller every cell where id was stored.
            return range;
        }

        /// <summary>
        /// 矩形領域を指定して、指定矩形領域の周囲にあるオブジェクトを、分割済み空間を参照する事で高速に取得します。
        /// </summary>
        /// <param name="objArea">分割済み領域を取得したい矩形領域</param>
        /// <returns>指定矩形領域の周囲にあるオブジェクト(のコレクション)</returns>
        public IEnumerable<T> GetHits(LRectangle objArea)
        {
            return GetHits(objArea.Left, objArea.Top, objArea.Right, objArea.Bottom);
        }

        /// <summary>
        /// クラス化された矩形領域を指定して、指定矩形領域の周囲にあるオブジェクトを、分割済み空間を参照する事で高速に取得します。
        /// </summary>
        /// <param name="objArea">分割済み領域を取得したい矩形領域</param>
        /// <returns>指定矩形領域の周囲にあるオブジェクト(のコレクション)</returns>
        public IEnumerable<T> GetHits(LRectangleClass objArea)
        {
            return GetHits(objArea.Left, objArea.Top, objArea.Right, objArea.Bottom);
        }

        /// <summary>
        /// 座標を示すポイント構造体を指定して、指定座標の周囲にあるオブジェクトを、分割済み空間を参照する事で高速に取得します。
        /// </summary>
        /// <param name="point">矩形領域に変換するポイント構造体</param>
        /// <returns>指定矩形領域の周囲にあるオブジェクト(のコレクション)</returns>
        public IEnumerable<T> GetHits(LPoint point)
        {
            return GetHits(point.X, point.Y, point.X, point.Y);
        }

        /// <summary>
        /// 矩形領域を指定して、指定矩形領域の周囲にあるオブジェクトを、分割済み空間を参照する事で高速に取得します。
        /// </summary>
        /// <param name="left">オブジェクトの左エッジの空間だけを参照したいX座標値</param>
        /// <param name="top">オブジェクトの上エッジの空間だけを参照したいY座標値(仮想平面左下始まりの,上下が入れ替わるあの座標)</param>
        /// <param name="right">オブジェクトの右エッジの空間だけを参照したいX座標値</param>
        /// <param name="bottom">オブジェクトの下エッジの空間だけを参照したいY座標値(仮想平面左下始まりの,上下が入れ替わるあの座標)</param>
        /// <returns>指定矩形領域の周囲にあるオブジェクト(のコレクション)</returns>
        public IEnumerable<T> GetHits(long left, long top, long right, long bottom)
        {
            int s = PointToMortonNumber(left - _maximumClearanceHalf, top - _maximumClearanceHalf), e = PointToMortonNumber(right + _maximumClearanceHalf, bottom + _maximumClearanceHalf);
            var range = Enum(s, e);
            // An object stored in several of the scanned cells would otherwise be returned more
            // than once; the set keeps one copy.
            var objsSet = new HashSet<T>();
            foreach (var i in range)
            {
                // Null means nothing was ever stored in this cell.
                if (ObjectsDic[i] != null)
                {
                    foreach (var j in ObjectsDic[i])
                    {
                        objsSet.Add(j);
                    }
                }
            }
            return objsSet;
        }

        /// <summary>
        /// 矩形領域を指定して、指定矩形領域を含む分割済み空間を参照するインデックスリストを取得します。
        /// </summary>
        /// <param name="objArea">分割済み領域を取得したい矩形領域</param>
        /// <returns>指定矩形領域の含まれるインデックスリスト</returns>
        public IEnumerable<int> GetAreaIndexes(LRectangle objArea)
        {
            return GetAreaIndexes(objArea.Left, objArea.Top, objArea.Right, objArea.Bottom);
        }

        /// <summary>
        /// クラス化された矩形領域を指定して、指定矩形領域を含む分割済み空間を参照するインデックスリストを取得します。
        /// </summary>
        /// <param name="objArea">分割済み領域を取得したい矩形領域</param>
        /// <returns>指定矩形領域の含まれるインデックスリスト</returns>
        public IEnumerable<int> GetAreaIndexes(LRectangleClass objArea)
        {
            return GetAreaIndexes(objArea.Left, objArea.Top, objArea.Right, objArea.Bottom);
        }

        /// <summary>
        /// 矩形領域を指定して、指定矩形領域を含む分割済み空間を参照するインデックスリストを取得します。
        /// </summary>
        /// <param name="left">オブジェクトの左エッジの空間だけを参照したいX座標値</param>
        /// <param name="top">オブジェクトの上エッジの空間だけを参照したいY座標値(仮想平面左下始まりの,上下が入れ替わるあの座標)</param>
        /// <param name="right">オブジェクトの右エッジの空間だけを参照したいX座標値</param>
        /// <param name="bottom">オブジェクトの下エッジの空間だけを参照したいY座標値(仮想平面左下始まりの,上下が入れ替わるあの座標)</param>
        /// <returns>指定矩形領域の含まれるインデックスリスト</returns>
        public IEnumerable<int> GetAreaIndexes(long left, long top, long right, long bottom)
        {
            // No clearance is added here, so only cells touched by the rectangle itself are
            // listed.
            int s = PointToMortonNumber(left, top), e = PointToMortonNumber(right, bottom);
            return Enum(s, e);
        }

        /// <summary>
        /// 矩形領域を指定して、領域の左上と右下から分割済み空間を参照するインデックスリストを取得して空間へオブジェクトを登録し、登録前のオブジェクトを返します。
        /// </summary>
        /// <param name="id">この空間に登録するオブジェクトのインスタンス</param>
        /// <param name="objArea">分割済み領域を取得したい矩形領域</param>
        /// <returns>領域の左上~右下の交点に該当する分割済み空間に登録されていたオブジェクト</returns>
        public IEnumerable<T> AddAndGetHits(T id, LRectangle objArea)
        {
            return AddAndGetHits(id, objArea.Left, objArea.Top, objArea.Right, objArea.Bottom);
        }

        /// <summary>
        /// クラス化された矩形領域を指定して、領域の左上と右下から分割済み空間を参照するインデックスリストを取得して空間へオブジェクトを登録し、登録前のオブジェクトを返します。
        /// </summary>
        /// <param name="id">この空間に登録するオブジェクトのインスタンス</param>
        /// <param name="objArea">分割済み領域を取得したい矩形領域</param>
        /// <returns>領域の左上~右下の交点に該当する分割済み空間に登録されていたオブジェクト</returns>
        public IEnumerable<T> AddAndGetHits(T id, LRectangleClass objArea)
        {
            return AddAndGetHits(id, objArea.Left, objArea.Top, objArea.Right, objArea.Bottom);
        }

        /// <summary>
        /// 矩形領域を指定して、領域の左上と右下から分割済み空間を参照するインデックスリストを取得して空間へオブジェクトを登録し、登録前のオブジェクトを返します。
        /// </summary>
        /// <param name="id">この空間に登録するオブジェクトのインスタンス</param>
        /// <param name="left">オブジェクトの左エッジの空間だけを参照したいX座標値</param>
        /// <param name="top">オブジェクトの上エッジの空間だけを参照したいY座標値(仮想平面左下始まりの,上下が入れ替わるあの座標)</param>
        /// <param name="right">オブジェクトの右エッジの空間だけを参照したいX座標値</param>
        /// <param name="bottom">オブジェクトの下エッジの空間だけを参照したいY座標値(仮想平面左下始まりの,上下が入れ替わるあの座標)</param>
        /// <returns>領域の左上~右下の交点に該当する分割済み空間に登録されていたオブジェクト</returns>
        public IEnumerable<T> AddAndGetHits(T id, long left, long top, long right, long bottom)
        {
            int s = PointToMortonNumber(left - _maximumClearanceHalf, top - _maximumClearanceHalf), e = PointToMortonNumber(right + _maximumClearanceHalf, bottom + _maximumClearanceHalf);
            var range = Enum(s, e);
            var objsSet = new HashSet<T>();
            foreach (var i in range)
            {
                // A new cell starts out holding only id, as a List rather than through the
                // setting's CreateContainer.
                if (ObjectsDic[i] == null) ObjectsDic[i] = new List<T>() { id };
                else
                {
                    // The cell's objects are gathered before id is added, so id appears in the
                    // result only if it had been registered earlier.
                    foreach (var j in ObjectsDic[i])
                    {
                        objsSet.Add(j);
                    }
                    ObjectsDic[i].Add(id);
                }
            }
            return objsSet;
        }

        /// <summary>
        /// 矩形領域の含まれる領域インデックスを列挙します。
        /// </summary>
        /// <param name="s">矩形領域の始点領域インデックス</param>
        /// <param name="e">矩形領域の終点領域インデックス</param>
        /// <returns>矩形領域の左上~右下の交点に該当する分割済み空間を参照するインデックスリスト</returns>
        public List<int> Enum(int s, int e)
        {
            // De-interleaves both cell numbers. The even bits 0, 2, ..., 14 are packed into a
            // column index and the odd bits 1, 3, ..., 15 into a row index. rightBottom and
            // leftBottom are the columns of e and s, rightTop and leftTop their rows. Width and
            // height are the spans: s = 3 (column 1, row 1) and e = 12 (column 2, row 2) give
            // width 1 and height 1.
            int bitmaskEY = e & 0x01,
                bitmaskEX = e & 0x04,
                bitmaskEた = e & 0x010,
                bitmaskETa = e & 0x040,
                bitmaskEズ = e & 0x0100,
                bitmaskEダ = e & 0x0400,
                bitmaskEヂ = e & 0x01000,
                bitmaskEヅ = e & 0x04000,
                rightBottom = (bitmaskEヅ >> 7 | bitmaskEヂ >> 6 | bitmaskEダ >> 5 | bitmaskEズ >> 4 | bitmaskETa >> 3 | bitmaskEた >> 2 | bitmaskEX >> 1 | bitmaskEY),
                bitmaskSy = s & 0x01,
                bitmaskSx = s & 0x04,
                bitmaskSた = s & 0x010,
                bitmaskSTa = s & 0x040,
                bitmaskSズ = s & 0x0100,
                bitmaskSダ = s & 0x0400,
                bitmaskSヂ = s & 0x01000,
                bitmaskSヅ = s & 0x04000,
                leftBottom = (bitmaskSヅ >> 7 | bitmaskSヂ >> 6 | bitmaskSダ >> 5 | bitmaskSズ >> 4 | bitmaskSTa >> 3 | bitmaskSた >> 2 | bitmaskSx >> 1 | bitmaskSy),
                bitmaskEy = e & 0x02,
                bitmaskEx = e & 0x08,
                bitmaskEた2 = e & 0x020,
                bitmaskETa2 = e & 0x080,
                bitmaskEズ2 = e & 0x0200,
                bitmaskEダ2 = e & 0x0800,
                bitmaskEヂ2 = e & 0x02000,
                bitmaskEヅ2 = e & 0x08000,
                rightTop = (bitmaskEヅ2 >> 8 | bitmaskEヂ2 >> 7 | bitmaskEダ2 >> 6 | bitmaskEズ2 >> 5 | bitmaskETa2 >> 4 | bitmaskEた2 >> 3 | bitmaskEx >> 2 | bitmaskEy >> 1),
                bitmaskSy2 = s & 0x02,
                bitmaskSx2 = s & 0x08,
                bitmaskSた2 = s & 0x020,
                bitmaskSTa2 = s & 0x080,
                bitmaskSズ2 = s & 0x0200,
                bitmaskSダ2 = s & 0x0800,
                bitmaskSヂ2 = s & 0x02000,
                bitmaskSヅ2 = s & 0x08000,
                leftTop = (bitmaskSヅ2 >> 8 | bitmaskSヂ2 >> 7 | bitmaskSダ2 >> 6 | bitmaskSズ2 >> 5 | bitmaskSTa2 >> 4 | bitmaskSた2 >> 3 | bitmaskSx2 >> 2 | bitmaskSy2 >> 1),
                width = (rightBottom - leftBottom),
                height = (rightTop - leftTop);
            // This is only a starting capacity; the loops add (width + 1) * (height + 1) numbers.
            var enumed = new List<int>(Math.Max(width * height, 0));
            int firstH = s;

            // Each pass covers one column, from s's column through e's inclusive. If e's column is
            // left of s's, width is negative and the list comes back empty.
            for (int i = 0; width >= i; i++)
            {
                enumed.Add(firstH);
                // skipFirstH walks down the column one row per inner pass; a negative height skips
                // the inner loop and leaves only the column's first cell.
                int skipFirstH = firstH;
                for (int j = 1; j <= height; j++)
                {
                    // Adds one to the row held in the odd bits: clear set odd bits from the lowest
                    // up, carrying to the next odd bit, then add the first clear one. From 3, bit
                    // 1 is cleared, giving 1, then 8 is added, giving 9 (column 1, row 2).
                    int move = 0x02;
                    while ((skipFirstH & move) != 0)
                    {
                        skipFirstH &= ~move;
                        move <<= 2;
                    }
                    skipFirstH += move;
                    enumed.Add(skipFirstH);
                }
                // The same carry on the even bits moves to the next column while keeping the
                // starting row: 3 becomes 2, then 6 (column 2, row 1).
                int moveY = 0x01;
                while ((firstH & moveY) != 0)
                {
                    firstH &= ~moveY;
                    moveY <<= 2;
                }
                firstH += moveY;
            }

            // For s = 3 and e = 12 the list is 3, 9, 6, 12, column by column.
            return enumed;
        }
    }
}
