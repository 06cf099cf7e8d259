/*
 * Produces a DynamicCopper marked static on the parameter's layer, with its outline traced from
 * CreateArea according to PolygonShapeType. A rectangle gives four line vertexes, a circle two
 * arcs about OriginPoint, and a triangle three line vertexes. When a Setting is supplied, its
 * shared outline and inner line thicknesses are copied onto the copper.
 */
using Renrano.Type;
using Renrano.Utility.Collection;

namespace Renrano.Data.PCB.Tester
{
    /// <summary>
    /// DynamicCopperを生成します
    /// </summary>
    public class TesterDynamicCopper
    {
        /// <summary>
        /// DynamicCopperを生成します
        /// </summary>
        public static AbstractData Create(PCBTesterParameter parameter)
        {
            // The constructor already receives the layer. The initializer then sets Layer again,
            // replaces PathVertexes with a fresh list, and forces IsStatic to true.
            DynamicCopper result = new DynamicCopper(string.Empty, 0, 0, false, parameter.Layer)
            {
                Layer = parameter.Layer,
                PathVertexes = new RaiseEventList<AbstractPathVertex>(),
                IsStatic = true
            };

            // An unmatched shape type leaves PathVertexes empty.
            switch (parameter.PolygonShapeType)
            {
                case PolygonShapeType.Quadrangle:
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Left, parameter.CreateArea.Bottom));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Left, parameter.CreateArea.Top));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Right, parameter.CreateArea.Top));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Right, parameter.CreateArea.Bottom));
                    break;
                case PolygonShapeType.Circle:
                    {
                        var origin = parameter.OriginPoint;
                        // The radius is half the width, rounded down by integer division: a width
                        // of 9 gives 4.
                        var radius = (parameter.CreateArea.Right - parameter.CreateArea.Left) / 2;
                        var pointA = new PointLClass(parameter.CreateArea.Left, origin.Y);
                        var pointB = new PointLClass(parameter.CreateArea.Right, origin.Y);

                        // The two arcs go left to right and right to left, so together they form a
                        // full closed loop.
                        result.PathVertexes.Add(new ArcPathVertex(origin.X, origin.Y, radius, pointA.X, pointA.Y, pointB.X, pointB.Y, true));
                        result.PathVertexes.Add(new ArcPathVertex(origin.X, origin.Y, radius, pointB.X, pointB.Y, pointA.X, pointA.Y, true));
                        break;
                    }
                case PolygonShapeType.Triangle:
                    // This is the apex on Bottom at OriginPoint.X, followed by the Top-left and
                    // Top-right base corners.
                    result.PathVertexes.Add(new LinePathVertex(parameter.OriginPoint.X, parameter.CreateArea.Bottom));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Left, parameter.CreateArea.Top));
                    result.PathVertexes.Add(new LinePathVertex(parameter.CreateArea.Right, parameter.CreateArea.Top));
                    break;
            }

            // With no Setting, both thicknesses keep whatever the constructor gave them.
            if (parameter.Setting != null)
            {
                result.OutlineThickness = parameter.Setting.SharedOuterThickness;
                result.InnerlineThickness = parameter.Setting.SharedInnerThickness;
            }

            return result;
        }
    }
}
