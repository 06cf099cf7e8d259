/*
 * Builds an Arc centered on the parameter's origin. Its endpoints come from the creation rectangle
 * as narrowed by Direction, and the mode setting's line style is applied when one is given.
 */
using Renrano.Utility;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// 円弧オブジェクト情報クラス
    /// </summary>
    public class TesterArc
    {
        /// <summary>
        /// 円弧オブジェクトを生成する
        /// </summary>
        /// <param name="parameter">生成パラメータ</param>
        /// <returns>円弧オブジェクト</returns>
        public static AbstractData Create(PCBTesterParameter parameter)
        {
            long left = parameter.CreateArea.Left, top = parameter.CreateArea.Top, right = parameter.CreateArea.Right, bottom = parameter.CreateArea.Bottom;
            // Example: area (0,0)-(10,10) with origin (5,5) gives start (0,5) and end (10,5) for
            // Vertical, and start (5,0) and end (5,10) for Horizontal. Diagonal, or any other
            // value, keeps (0,0) and (10,10).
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

            //円弧オブジェクトを生成する
            Arc arc = new Arc()
            {
                CenterX = parameter.OriginPoint.X,
                CenterY = parameter.OriginPoint.Y,
                StartPointX = left,
                StartPointY = top,
                EndPointX = right,
                EndPointY = bottom,
                Layer = parameter.Layer,
                LayerType = parameter.LayerType,
                Radius = (parameter.CreateArea.Right - parameter.CreateArea.Left) / 2,
            };

            // Without a setting, the arc keeps Arc's defaults for thickness, line type and
            // winding. The radius is half the full area width after integer division, so Left 0
            // and Right 11 give 5.
            if (parameter.Setting != null)
            {
                // An explicit Thickness overrides the setting's shared thickness.
                arc.LineThickness = parameter.Thickness ?? parameter.Setting.SharedThickness;
                arc.SharedLineType = parameter.Setting.SharedLineType;
                arc.IsClockwise = parameter.Setting.SharedIsClockwise;
            }

            return arc;
        }
    }
}
