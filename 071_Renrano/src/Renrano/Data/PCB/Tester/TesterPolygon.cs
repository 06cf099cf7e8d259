/*
 * Creates a Polygon on the parameter's layer and layer type, with its outline traced from
 * CreateArea by PolygonShapeType. A rectangle gives four line vertexes, a circle two arcs about
 * OriginPoint, and a triangle three line vertexes. Unlike the area types, it also copies LayerType
 * from the parameter.
 */
using Renrano.Type;
using Renrano.Utility.Collection;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// Polygonを生成します
    /// </summary>
    public class TesterPolygon
    {
        /// <summary>
        /// Polygonを生成します
        /// </summary>
        public static AbstractData Create(PCBTesterParameter parameter)
        {
            Polygon result = new Polygon
            {
                Layer = parameter.Layer,
                LayerType = parameter.LayerType,
                PathVertexes = new RaiseEventList<AbstractPathVertex>(),
            };

            // A shape type not listed here returns the polygon with an empty PathVertexes list.
            switch (parameter.PolygonShapeType)
            {
                case PolygonShapeType.Quadrangle:
                    // The four corners are added starting at left-bottom and moving clockwise in
                    // index order through left-top and right-top.
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Left, parameter.CreateArea.Bottom));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Left, parameter.CreateArea.Top));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Right, parameter.CreateArea.Top));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Right, parameter.CreateArea.Bottom));
                    break;
                case PolygonShapeType.Circle:
                    {
                        var origin = parameter.OriginPoint;
                        // The radius is the width halved with integer division, so Left 3 and
                        // Right 10 give 3.
                        var radius = (parameter.CreateArea.Right - parameter.CreateArea.Left) / 2;
                        var pointA = new PointLClass(parameter.CreateArea.Left, origin.Y);
                        var pointB = new PointLClass(parameter.CreateArea.Right, origin.Y);

                        // The second arc reverses the first arc's end points to close the circle.
                        // Both arcs are centred on OriginPoint, not on the middle of CreateArea.
                        result.PathVertexes.Add(new ArcPathVertex(origin.X, origin.Y, radius, pointA.X, pointA.Y, pointB.X, pointB.Y, true));
                        result.PathVertexes.Add(new ArcPathVertex(origin.X, origin.Y, radius, pointB.X, pointB.Y, pointA.X, pointA.Y, true));
                        break;
                    }
                case PolygonShapeType.Triangle:
                    // The apex is placed at (OriginPoint.X, Bottom) and the base corners at
                    // Top-left and Top-right.
                    result.PathVertexes.Add(new LinePathVertex(parameter.OriginPoint.X, parameter.CreateArea.Bottom));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Left, parameter.CreateArea.Top));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Right, parameter.CreateArea.Top));
                    break;
            }

            return result;
        }
    }
}
