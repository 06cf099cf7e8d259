/*
 * Builds a Circle centered on the parameter's origin, on the given layer and layer type, with its
 * radius half the creation area's width. The mode setting's line style is applied only when a
 * setting is present.
 */
using Renrano.Utility;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// 円オブジェクト情報クラス
    /// </summary>
    public class TesterCircle
    {
        /// <summary>
        /// 円オブジェクトを生成する
        /// </summary>
        /// <param name="parameter">生成パラメータ</param>
        /// <returns>円オブジェクト</returns>
        public static AbstractData Create(PCBTesterParameter parameter)
        {
            //円オブジェクトを生成する
            Circle circle = new Circle()
            {
                CenterX = parameter.OriginPoint.X,
                CenterY = parameter.OriginPoint.Y,
                Layer = parameter.Layer,
                LayerType = parameter.LayerType,
                Radius = (parameter.CreateArea.Right - parameter.CreateArea.Left) / 2,
            };

            // The area's height is not used, so a width of 20 gives radius 10. An explicit
            // Thickness counts only when Setting is non-null.
            if (parameter.Setting != null)
            {
                circle.LineThickness = parameter.Thickness ?? parameter.Setting.SharedThickness;
                circle.SharedLineType = parameter.Setting.SharedLineType;
                circle.IsClockwise = parameter.Setting.SharedIsClockwise;
            }

            return circle;
        }
    }
}
