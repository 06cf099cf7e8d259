/*
 * Creates a HeightLimitArea on the parameter's layer, tracing its outline from CreateArea by
 * PolygonShapeType. Quadrangles get four corner lines, circles two arcs around OriginPoint, and
 * triangles three lines. The height value is taken from the Setting only when one is present.
 */
using Renrano.Type;
using Renrano.Utility.Collection;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// HeightLimitを生成します
    /// </summary>
    public class TesterHeightLimit
    {
        /// <summary>
        /// HeightLimitを生成します
        /// </summary>
        public static AbstractData Create(PCBTesterParameter parameter)
        {
            HeightLimitArea result = new HeightLimitArea
            {
                Layer = parameter.Layer,
                PathVertexes = new RaiseEventList<AbstractPathVertex>()
            };

            // If the shape type has no case below, the area is returned with no vertexes.
            switch (parameter.PolygonShapeType)
            {
                case PolygonShapeType.Quadrangle:
                    // The corners are listed left-bottom, left-top, right-top, right-bottom.
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Left, parameter.CreateArea.Bottom));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Left, parameter.CreateArea.Top));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Right, parameter.CreateArea.Top));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Right, parameter.CreateArea.Bottom));
                    break;
                case PolygonShapeType.Circle:
                    {
                        var origin = parameter.OriginPoint;
                        // Integer division makes the radius half the width rounded down: Left 0
                        // and Right 55 give 27.
                        var radius = (parameter.CreateArea.Right - parameter.CreateArea.Left) / 2;
                        var pointA = new PointLClass(parameter.CreateArea.Left, origin.Y);
                        var pointB = new PointLClass(parameter.CreateArea.Right, origin.Y);

                        // The two arcs swap their start and end points, completing the circle. The
                        // end points sit on the circle only when OriginPoint.X is centred between
                        // Left and Right.
                        result.PathVertexes.Add(new ArcPathVertex(origin.X, origin.Y, radius, pointA.X, pointA.Y, pointB.X, pointB.Y, true));
                        result.PathVertexes.Add(new ArcPathVertex(origin.X, origin.Y, radius, pointB.X, pointB.Y, pointA.X, pointA.Y, true));
                        break;
                    }
                case PolygonShapeType.Triangle:
                    // The apex lies on Bottom below OriginPoint.X, and the base runs along Top.
                    result.PathVertexes.Add(new LinePathVertex(parameter.OriginPoint.X, parameter.CreateArea.Bottom));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Left, parameter.CreateArea.Top));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Right, parameter.CreateArea.Top));
                    break;
            }

            // When Setting is null, HeightLimit stays at the type's default.
            if (parameter.Setting != null)
            {
                result.HeightLimit = parameter.Setting.SharedHeight;
            }

            return result;
        }
    }
}
