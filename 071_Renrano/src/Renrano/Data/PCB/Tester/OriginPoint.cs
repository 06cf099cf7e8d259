using Renrano.Utility;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// 起点用原点座標軸を表格納するデータ
    /// </summary>
    public class OriginPoint
    {
        private PointLClass origin;
        /// <summary>
        /// 起点用原点座標軸
        /// </summary>
        public PointLClass Origin
        {
            get { return origin; }
            set { origin = value; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// パンチ開始点用原点座標軸をセットしている。
        /// パンチ座標開始点用原点座標軸とは、編集画面で使用する、
        /// パンチ情報テストを行う際に使用する開始点のこと。
        /// </remarks>
        /// <param name="x">パンチ座標開始点用原点座標軸のX座標</param>
        /// <param name="y">パンチ座標開始点用原点座標軸のY座標</param>
        public OriginPoint(long x, long y)
        {
            // Creates a new point from the coordinates. The other constructor stores the caller's
            // instance as is.
            Origin = new PointLClass(x, y);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>
        /// 原点を設定
        /// </remarks>
        /// <param name="point">原点座標</param>
        public OriginPoint(PointLClass point)
        {
            // Keeps the reference passed in, so later changes to point show up through Origin.
            Origin = point;
        }
    }
}
