using System.Collections.Generic;
using System.Linq;
using NetTopologySuite.Geometries;
using NetTopologySuite.Operation.Union;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    /// <summary>
    /// The pads made for each CR-5000 pad name while converting (so primitives that name a pad place copies of the
    /// same shapes), and the shape work the pad records share: joining overlapping outlines and making a pad of one.
    /// </summary>
    public class PadList : Dictionary<string, HashSet<AbstractData>>
    {
        static PadList instance;

        public static PadList Instance => instance ?? (instance = new PadList());

        /// <summary>Drill tolerance given to converted holes (the file gives none).</summary>
        public const long Tolerance = 0;

        /// <summary>
        /// The outlines and cutouts left after joining the areas of the given shapes (overlapping and touching shapes
        /// become one). The paths come unnested; Vectors.CreateHierarchy nests them.
        /// </summary>
        public static List<Vectors> MergeVectors(List<IVectors> shapes)
        {
            var polygons = new List<Geometry>();
            foreach (var shape in shapes.Where(s => s?.Outlines != null && s.Outlines.Count > 0))
            {
                var shell = ToRing(shape.Outlines);
                if (shell == null) continue;
                var holes = (shape.Cutouts ?? new List<Vectors>()).Select(ToRing).Where(r => r != null).ToArray();
                var polygon = Renrano.Data.PCB.Helper.GeoCalculator.Factory.CreatePolygon(shell, holes);
                polygons.Add(polygon.IsValid ? polygon : polygon.Buffer(0));
            }
            var result = new List<Vectors>();
            if (polygons.Count == 0) return result;
            var union = UnaryUnionOp.Union(polygons);
            for (int i = 0; i < union.NumGeometries; i++)
            {
                if (!(union.GetGeometryN(i) is NetTopologySuite.Geometries.Polygon part) || part.IsEmpty) continue;
                result.Add(new Vectors(part.Shell));
                foreach (var hole in part.Holes) result.Add(new Vectors(hole));
            }
            return result;
        }

        /// <summary>A pad whose outline is the outline of the given shape.</summary>
        public static AbstractPad PathToPad(IVectors shape)
        {
            var pad = new CustomPad { SharedPathVertexes = new RaiseEventList<AbstractPathVertex>() };
            pad.SharedPathVertexes.AddRange(shape.Outlines.ToPathVertex(true));
            return pad;
        }

        static LinearRing ToRing(Vectors path)
        {
            var points = path?.GetFlattenedPoints();
            if (points == null || points.Count < 3) return null;
            var closed = points.Select(p => new Coordinate(p.X, p.Y)).ToList();
            closed.Add(new Coordinate(points[0].X, points[0].Y));
            return Renrano.Data.PCB.Helper.GeoCalculator.Factory.CreateLinearRing(closed.ToArray());
        }
    }
}
