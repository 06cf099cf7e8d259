/*
 * Builds a two-point PolyRoute across CreateArea on the parameter's layer with square line caps
 * and an empty net name. Direction decides which coordinates collapse onto OriginPoint. When a
 * Setting is present it also supplies the line thickness, unless an explicit Thickness was given,
 * and the clockwise flag.
 */
using Renrano.Type;
using Renrano.Utility.Collection;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// PolyRouteを生成します
    /// </summary>
    public class TesterPolyRoute
    {
        /// <summary>
        /// PolyRouteを生成します
        /// </summary>
        public static AbstractData Create(PCBTesterParameter parameter, IPCBDataCoreInfo pcb)
        {
            PolyRoute result = null;

            // By default the segment is diagonal, from (Left, Top) to (Right, Bottom).
            long startX = parameter.CreateArea.Left;
            long startY = parameter.CreateArea.Top;
            long endX = parameter.CreateArea.Right;
            long endY = parameter.CreateArea.Bottom;

            switch (parameter.Direction)
            {
                // For Vertical, both Y values become OriginPoint.Y, so the segment runs from
                // (Left, origin.Y) to (Right, origin.Y). Horizontal does the same with X, and any
                // other direction keeps the diagonal.
                case DirectionType.Vertical:
                    startY = parameter.OriginPoint.Y;
                    endY = parameter.OriginPoint.Y;
                    break;
                case DirectionType.Horizontal:
                    startX = parameter.OriginPoint.X;
                    endX = parameter.OriginPoint.X;
                    break;
            }

            result = new PolyRoute
            {
                PointX = new RaiseEventList<long>(new long[] { startX, endX }),
                PointY = new RaiseEventList<long>(new long[] { startY, endY }),
                Layer = parameter.Layer,
                NetName = string.Empty,
                SharedLineCap = LineCapType.Square
            };

            if (parameter.Setting != null)
            {
                // An explicit Thickness wins. Otherwise Setting.GetThickness is asked for a value
                // for this pcb and net, and 0 from it falls back to 150000000.
                if (!parameter.Thickness.HasValue)
                {
                    result.SharedLineThickness = parameter.Setting.GetThickness(pcb, result.SharedNetName);
                    if (result.SharedLineThickness == 0L)
                    {
                        result.SharedLineThickness = 150000000L;
                    }
                }
                else
                {
                    result.SharedLineThickness = parameter.Thickness.Value;
                }

                // With a null Setting, neither the thickness nor the clockwise flag is set here,
                // and the route keeps its defaults.
                result.SharedIsClockwise = parameter.Setting.SharedIsClockwise;
            }

            return result;
        }
    }
}
