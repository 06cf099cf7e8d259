/*
 * Builds a Line between two corners of the creation rectangle as narrowed by Direction, on the
 * parameter's layer and layer type. The mode setting supplies thickness and line type when
 * present.
 */
using Renrano.Utility;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// 線オブジェクト情報クラス
    /// </summary>
    public class TesterLine
    {
        /// <summary>
        /// 線オブジェクトを生成する
        /// </summary>
        /// <param name="parameter">生成パラメータ</param>
        /// <returns>線オブジェクト</returns>
        public static AbstractData Create(PCBTesterParameter parameter)
        {
            long left = parameter.CreateArea.Left, top = parameter.CreateArea.Top, right = parameter.CreateArea.Right, bottom = parameter.CreateArea.Bottom;
            // Example: area (0,0)-(8,4) with origin (3,2) gives (0,2)-(8,2) for Vertical,
            // (3,0)-(3,4) for Horizontal, and (0,0)-(8,4) for Diagonal.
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

            //線オブジェクトを生成する
            Line line = new Line()
            {
                StartPointX = left,
                StartPointY = top,
                EndPointX = right,
                EndPointY = bottom,
                Layer = parameter.Layer,
                LayerType = parameter.LayerType,
            };

            if (parameter.Setting != null)
            {
                // An explicit Thickness takes priority over the setting's shared thickness. Unlike
                // the arc and circle factories, this one sets no winding direction.
                line.LineThickness = parameter.Thickness ?? parameter.Setting.SharedThickness;
                line.SharedLineType = parameter.Setting.SharedLineType;
            }

            return line;
        }
    }
}
