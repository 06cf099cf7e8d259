/*
 * Returns a DrillRestrictedArea on the parameter's layer whose boundary follows CreateArea in the
 * shape chosen by PolygonShapeType. Quadrangles become four line vertexes, circles a pair of arcs
 * centred on OriginPoint, and triangles three line vertexes. Only Layer and the outline are filled
 * in here.
 */
using Renrano.Type;
using Renrano.Utility.Collection;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// DrillRestrictedAreaを生成します
    /// </summary>
    public class TesterDrillRestrectedArea
    {
        /// <summary>
        /// DrillRestrictedAreaを生成します
        /// </summary>
        public static AbstractData Create(PCBTesterParameter parameter)
        {
            DrillRestrictedArea result = new DrillRestrictedArea
            {
                Layer = parameter.Layer,
                PathVertexes = new RaiseEventList<AbstractPathVertex>()
            };

            // Shape types not handled below leave the boundary with no vertexes.
            switch (parameter.PolygonShapeType)
            {
                case PolygonShapeType.Quadrangle:
                    // The vertexes follow the rectangle's corners in turn, starting at left-bottom
                    // and going up the left edge first.
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Left, parameter.CreateArea.Bottom));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Left, parameter.CreateArea.Top));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Right, parameter.CreateArea.Top));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Right, parameter.CreateArea.Bottom));
                    break;
                case PolygonShapeType.Circle:
                    {
                        var origin = parameter.OriginPoint;
                        // The radius is (Right − Left) / 2 in integer arithmetic. For example,
                        // Left 10 and Right 31 give 21 / 2 = 10.
                        var radius = (parameter.CreateArea.Right - parameter.CreateArea.Left) / 2;
                        var pointA = new PointLClass(parameter.CreateArea.Left, origin.Y);
                        var pointB = new PointLClass(parameter.CreateArea.Right, origin.Y);

                        // The arcs run from the left point to the right point and back, both at
                        // OriginPoint.Y. They close into a circle only if OriginPoint.X is the
                        // horizontal midpoint of the area.
                        result.PathVertexes.Add(new ArcPathVertex(origin.X, origin.Y, radius, pointA.X, pointA.Y, pointB.X, pointB.Y, true));
                        result.PathVertexes.Add(new ArcPathVertex(origin.X, origin.Y, radius, pointB.X, pointB.Y, pointA.X, pointA.Y, true));
                        break;
                    }
                case PolygonShapeType.Triangle:
                    // Bottom holds the single apex at OriginPoint.X, and Top holds the two base
                    // corners at Left and Right.
                    result.PathVertexes.Add(new LinePathVertex(parameter.OriginPoint.X, parameter.CreateArea.Bottom));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Left, parameter.CreateArea.Top));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Right, parameter.CreateArea.Top));
                    break;
            }

            return result;
        }
    }
}
