/*
 * Builds a PadStack placed at OriginPoint holding a single inner object chosen by PadShapeType.
 * Square and round pads, square and round drills, or a triangular custom pad are sized or shaped
 * from CreateArea. Each inner object gets the stack as its ParentData before it is added to
 * SharedInnerObjects. A shape type with no case returns a stack with no inner objects.
 */
using Renrano.Type;
using Renrano.Utility.Collection;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// PadStackを生成します
    /// </summary>
    public class TesterPadStack
    {
        /// <summary>
        /// PadStackを生成します
        /// </summary>
        public static AbstractData Create(PCBTesterParameter parameter)
        {
            PadStack result = new PadStack(string.Empty, string.Empty, parameter.OriginPoint.X, parameter.OriginPoint.Y);

            switch (parameter.PadShapeType)
            {
                case PadShapeType.Quadrangle:
                    {
                        // Halving and then doubling in integer arithmetic rounds an odd width down
                        // to even: width 101 gives 50 * 2 = 100, while width 100 stays 100.
                        var size = (parameter.CreateArea.Right - parameter.CreateArea.Left) / 2 * 2;
                        // The pad takes the parameter's layer and layer type. ParentData links it
                        // back to the stack that owns it.
                        var pad = new SquarePad(size, 0L, 0, 0L, parameter.Layer, parameter.LayerType)
                        {
                            ParentData = result
                        };
                        result.SharedInnerObjects.Add(pad);

                        break;
                    }
                case PadShapeType.Circle:
                    {
                        // The round pad's size uses the same even-rounded width as the square pad.
                        var size = (parameter.CreateArea.Right - parameter.CreateArea.Left) / 2 * 2;
                        var pad = new RoundPad(size, 0L, 0, parameter.Layer, parameter.LayerType)
                        {
                            ParentData = result
                        };
                        result.SharedInnerObjects.Add(pad);

                        break;
                    }
                case PadShapeType.Triangle:
                    {
                        var points = new CustomPad(0, 0L, parameter.Layer, parameter.LayerType);
                        var origin = parameter.OriginPoint;
                        // The triangle's vertexes are relative to OriginPoint. With origin
                        // (50,40), Left 0, Right 100, Top 0 and Bottom 80, they become (0,40),
                        // (-50,-40) and (50,-40), so the apex lies directly below the origin on
                        // Bottom.
                        var bottomPoint = new PointLClass(0, parameter.CreateArea.Bottom - origin.Y);
                        var leftPoint = new PointLClass(parameter.CreateArea.Left - origin.X, parameter.CreateArea.Top - origin.Y);
                        var rightPoint = new PointLClass(parameter.CreateArea.Right - origin.X, parameter.CreateArea.Top - origin.Y);
                        points.SharedPathVertexes.Add(new LinePathVertex(bottomPoint.X, bottomPoint.Y));
                        points.SharedPathVertexes.Add(new LinePathVertex(leftPoint.X, leftPoint.Y));
                        points.SharedPathVertexes.Add(new LinePathVertex(rightPoint.X, rightPoint.Y));
                        // ParentData is set after the vertexes are added, but still before the pad
                        // joins the stack.
                        points.ParentData = result;
                        result.SharedInnerObjects.Add(points);
                        break;
                    }
                case PadShapeType.CircleDrill:
                    {
                        // The drill size also comes from the width rounded down to an even value.
                        var size = (parameter.CreateArea.Right - parameter.CreateArea.Left) / 2 * 2;
                        var drill = new RoundDrill(size, 0L, 0L, false)
                        {
                            ParentData = result
                        };
                        result.SharedInnerObjects.Add(drill);
                        break;
                    }
                case PadShapeType.QuadrangleDrill:
                    {
                        // The square drill uses the same even-rounded width as the round drill.
                        var size = (parameter.CreateArea.Right - parameter.CreateArea.Left) / 2 * 2;
                        var drill = new SquareDrill(size, 0L, 0L, false)
                        {
                            ParentData = result
                        };
                        result.SharedInnerObjects.Add(drill);
                        break;
                    }
            }

            return result;
        }
    }
}
