/*
 * Builds a straight Route with an empty net name on the parameter's layer, from the creation
 * rectangle as narrowed by Direction. Thickness comes first from an explicit Thickness, then from
 * the mode setting's per-net lookup, then from a fixed fallback when that lookup gives zero. None
 * of these thickness steps run without a setting.
 */
using Renrano.Utility;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// 配線オブジェクト情報クラス
    /// </summary>
    public class TesterRoute
    {
        /// <summary>
        /// 配線オブジェクトを生成する
        /// </summary>
        /// <param name="parameter">生成パラメータ</param>
        /// <param name="pcb">PCBデータ情報</param>
        /// <returns>配線オブジェクト</returns>
        public static AbstractData Create(PCBTesterParameter parameter, IPCBDataCoreInfo pcb)
        {
            long left = parameter.CreateArea.Left, top = parameter.CreateArea.Top, right = parameter.CreateArea.Right, bottom = parameter.CreateArea.Bottom;
            // Vertical pins both ends to the origin's Y and Horizontal pins them to its X, so the
            // route runs along the other axis. Diagonal keeps the rectangle's corners.
            switch (parameter.Direction)
            {
                case DirectionType.Vertical:
                    top = bottom = parameter.OriginPoint.Y;
                    break;
                case DirectionType.Horizontal:
                    right = left = parameter.OriginPoint.X;
                    break;
                case DirectionType.Diagonal:
                    break;
            }

            //配線オブジェクトを生成する
            Route route = new Route()
            {
                StartPointX = left,
                StartPointY = top,
                EndPointX = right,
                EndPointY = bottom,
                Layer = parameter.Layer,
                NetName = string.Empty,
            };

            if (parameter.Setting != null)
            {
                // Tester用のウインドウから利用してFlipLayerを行わず生成したデータの場合、
                // 通常なら必要ではない余分なレイヤ情報が含まれているため、Setting経由で太さを設定した場合、
                // エラーが発生しNullReferenceExceptionになる。
                // これを回避するため、Thicknessの設定で太さをチェックする。
                if (parameter.Thickness != null)
                {
                    route.SharedLineThickness = (long)parameter.Thickness;
                }
                else
                {
                    // The lookup is keyed by the route's shared net name, which is read after the
                    // initializer set NetName to empty.
                    route.SharedLineThickness = parameter.Setting.GetThickness(pcb, route.SharedNetName);
                    if (route.SharedLineThickness == 0)
                    {
                        // This fallback applies when the setting yields zero, so a route built on
                        // this path gets a nonzero width.
                        route.SharedLineThickness = 150 * 1000 * 1000;
                    }
                }
                // The winding flag is copied from the setting in the same way as in
                // TesterArcRoute.
                route.SharedIsClockwise = parameter.Setting.SharedIsClockwise;
            }
            return route;
        }
    }
}
