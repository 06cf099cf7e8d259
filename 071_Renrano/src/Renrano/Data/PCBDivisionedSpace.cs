/*
 * Spatial index for PCB objects over a rectangular area. It wraps an AllNeedDivisionedSpace whose
 * area is split into cells addressed by Morton numbers. For each added object it records the cell
 * numbers the object was placed in, so RemoveObject can take it out of exactly those cells. Hit
 * queries, index lookups and the geometry properties are passed straight to the wrapped space.
 * PCBDivisionedSpaceClearance is a separate index that holds integers and takes a clearance value.
 */
using Renrano.Data.Collection;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    /// <summary>
    /// PCB用領域分割クラス。
    /// </summary>
    public class PCBDivisionedSpace
    {
        /// <summary>
        /// These are shared settings instances. The nested overrides below make every cell a
        /// HashSet, so an object appears at most once per cell and removal from a cell is a hash
        /// lookup.
        /// </summary>
        static public readonly AllNeedDivisionedSpace<PCB.AbstractData>.AbstractSetting BIG = new BigSpaceSetting();
        static public readonly AllNeedDivisionedSpace<PCB.AbstractData>.AbstractSetting SMALL = new SmallSpaceSetting();

        private AllNeedDivisionedSpace<PCB.AbstractData> _all_need_divisioned_space;
        /// <summary>
        /// Maps each object to the cell numbers returned by its last Add; RemoveObject reads this
        /// to know where the object sits.
        /// </summary>
        private Dictionary<PCB.AbstractData, ICollection<int>> _mortons;

        /// <summary>
        /// エリアを横方向に分割した際の１つあたりの幅
        /// </summary>
        public long StepWidth
        {
            get { return _all_need_divisioned_space.StepWidth; }
        }

        /// <summary>
        /// エリアを縦方向に分割した際の１つあたりの高さ
        /// </summary>
        public long StepHeight
        {
            get { return _all_need_divisioned_space.StepHeight; }
        }

        /// <summary>
        /// 分割後の各エリアに入っているオブジェクトのリスト
        /// </summary>
        public ICollection<PCB.AbstractData>[] ObjectsDic
        {
            get { return _all_need_divisioned_space.ObjectsDic; }
        }

        /// <summary>
        /// Spaceの範囲
        /// </summary>
        public RectangleL Area
        {
            get { return _all_need_divisioned_space.Area; }
        }


        /// <summary>
        /// 初期化。領域を分割して区画の配列を作る。
        /// </summary>
        /// <param name="isBig">trueなら大きいSpaceに、falseなら小さいSpaceにする</param>
        /// <param name="area">エリアを指定する</param>
        public PCBDivisionedSpace(bool isBig, RectangleL area)
        {
            // The third argument is 0 here, while PCBDivisionedSpaceClearance passes its
            // maximumClearance in that position.
            _all_need_divisioned_space = new AllNeedDivisionedSpace<PCB.AbstractData>(isBig ? BIG : SMALL, area, 0);
            _mortons = new Dictionary<PCB.AbstractData, ICollection<int>>();
        }

        /// <summary>
        /// 領域基本情報と、初期生成時にオブジェクトも登録する場合はこっち
        /// </summary>
        public PCBDivisionedSpace(bool isBig, RectangleL area, IEnumerable<PCB.AbstractData> objs)
            : this(isBig, area)
        {
            foreach (PCB.AbstractData _obj in objs)
            {
                AddObject(_obj);
            }
        }

        /// <summary>
        /// オブジェクトを登録する。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="objArea">オブジェクトの存在領域の矩形</param>
        public void AddObject(PCB.AbstractData obj, RectangleLClass objArea)
        {
            // Registering an object again replaces its recorded cell list, so a later RemoveObject
            // clears only the cells of the latest registration.
            _mortons[obj] = _all_need_divisioned_space.Add(obj, objArea);
        }

        #region Added on MAST2014_3
        /// <summary>
        /// オブジェクトを登録する
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="addition">辞書に登録するエリアを、
        /// あらかじめ少し大きくするためにオブジェクトの領域矩形とあわせて足す値。
        /// hit判定に使う時ちょっと大きめでやりたいのである。</param>
        public void AddObject(PCB.AbstractData obj, long addition)
        {
            RectangleLClass objArea = obj.GetArea();
            // An addition of 0 uses the object's area as it is; any other value goes through
            // ToMargin with the negated addition.
            RectangleLClass objAreaMargined = (0 != addition) ? objArea.ToMargin(-addition) : objArea;
            AddObject(obj, objAreaMargined);
        }

        public void AddObject(IEnumerable<PCB.AbstractData> objs, long addition)
        {
            foreach (PCB.AbstractData _obj in objs)
            {
                AddObject(_obj, addition);
            }
        }
        #endregion

        /// <summary>
        /// オブジェクトを登録する
        /// </summary>
        /// <param name="obj"></param>
        public void AddObject(PCB.AbstractData obj)
        {
            AddObject(obj, obj.GetArea());
        }


        /// <summary>
        /// オブジェクトの登録を解除。
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        public void RemoveObject(PCB.AbstractData obj)
        {
            // Unregistered objects are ignored, so a second removal of the same object does
            // nothing.
            if (!_mortons.ContainsKey(obj)) return;

            foreach (int _morton in _mortons[obj])
            {
                _all_need_divisioned_space.ObjectsDic[_morton].Remove(obj);
            }
            _mortons.Remove(obj);
        }



        /// <summary>
        /// 指定した矩形範囲とぶつかるオブジェクトのリストを得る
        /// </summary>
        /// <param name="objArea">矩形範囲</param>
        /// <returns>ぶつかるオブジェクトのコレクション</returns>
        //RectangleLは構造体
        public IEnumerable<PCB.AbstractData> GetHits(RectangleL objArea)
        {
            return _all_need_divisioned_space.GetHits(objArea);
        }

        /// <summary>
        /// 指定した矩形範囲とぶつかるオブジェクトのリストを得る
        /// </summary>
        /// <param name="objArea">矩形範囲</param>
        /// <returns>ぶつかるオブジェクトのコレクション</returns>
        public IEnumerable<PCB.AbstractData> GetHits(RectangleLClass objArea)
        {
            return _all_need_divisioned_space.GetHits(objArea);
        }

        /// <summary>
        /// 指定した矩形範囲にかぶる範囲のインデックスをリスト化して返す
        /// </summary>
        /// <param name="objArea">矩形範囲</param>
        /// <returns>領域分割インデックスリスト</returns>
        public IEnumerable<int> GetAreaIndexes(RectangleL objArea)
        {
            return _all_need_divisioned_space.GetAreaIndexes(objArea);
        }
        /// <summary>
        /// 指定した矩形範囲にかぶる範囲のインデックスをリスト化して返す
        /// </summary>
        /// <param name="objArea">矩形範囲</param>
        /// <returns>領域分割インデックスリスト</returns>
        public IEnumerable<int> GetAreaIndexes(RectangleLClass objArea)
        {
            return _all_need_divisioned_space.GetAreaIndexes(objArea);
        }

        /// <summary>
        /// 座標をmorton番号に変換してくれる
        /// </summary>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        /// <returns>morton</returns>
        public int PointToMortonNumber(long x, long y)
        {
            return _all_need_divisioned_space.PointToMortonNumber(x, y);
        }

        #region Convenience Methods

        /// <summary>
        /// Select is deferred, so the IDs are produced only when the result is enumerated.
        /// </summary>
        public IEnumerable<int> GetHitObjectIDs(RectangleL objArea)
        {
            return GetHits(objArea).Select(a => a.ID);
        }

        public IEnumerable<int> GetHitObjectIDs(RectangleLClass objArea)
        {
            return GetHits(objArea).Select(a => a.ID);
        }
        #endregion


        /// <summary>
        /// Keeps the cell layout of the wrapped space's big setting and only changes the container
        /// used for each cell.
        /// </summary>
        private class BigSpaceSetting : AllNeedDivisionedSpace<PCB.AbstractData>.BigSpaceSetting
        {
            public override ICollection<PCB.AbstractData> CreateContainer()
            {
                return new HashSet<PCB.AbstractData>();
            }
        }

        private class SmallSpaceSetting : AllNeedDivisionedSpace<PCB.AbstractData>.SmallSpaceSetting
        {
            public override ICollection<PCB.AbstractData> CreateContainer()
            {
                return new HashSet<PCB.AbstractData>();
            }
        }
    }

    public class PCBDivisionedSpaceClearance : AllNeedDivisionedSpace<int>
    {
        /// <summary>
        /// BIG and SMALL here resolve to the base class AllNeedDivisionedSpace&lt;int&gt;, not to
        /// PCBDivisionedSpace's settings, because this class does not derive from
        /// PCBDivisionedSpace.
        /// </summary>
        public PCBDivisionedSpaceClearance(bool isBig, RectangleL area, long maximumClearance)
            : base(isBig ? BIG : SMALL, area, maximumClearance)
        { }
    }
}
