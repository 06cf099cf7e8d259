using Renrano.Data.PCB;
using Renrano.Utility;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// 線図形オブジェクト情報の生成用パラメーター
    /// </summary>
    public class LinePCBTesterParameter : PCBTesterParameter
    {
        #region "コンストラクタ"

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="center_point">座標</param>
        /// <param name="create_ara">矩形</param>
        public LinePCBTesterParameter(PointLClass center_point, RectangleLClass create_ara)
            : base(center_point, create_ara)
        {
        }

        #endregion
    }
}
