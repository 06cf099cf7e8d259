/*
 * Turns a polygon into copper objects, one DynamicCopper for each optimized clearance vector of
 * the polygon on its shared layer. Each copper's outline comes from that vector's path vertexes.
 * Its interior is either a FillingShape built from the polygon's own vertexes and cutouts, or a
 * StaticCopper with the same outline and cloned cutouts. The coppers are produced lazily, so
 * nothing is built until the sequence is enumerated.
 */
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Utility.Collection;
using System.Collections.Generic;
using System.Linq;
using System.Security.RightsManagement;
using System.Windows.Media.Media3D;
using static Renrano.DesignConverter.CR5000.Utility.MathHelper;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    public class PolygonHelper
    {
        #region Static Methodss
        public static IEnumerable<AbstractData> PolygonToCopper(AbstractData polygon, string net, bool isFillingShape = true, long outlineWidth = 0, long innerWidth = 0)
        {
            // Both widths are raised to AbstractCopper.MinThickness when smaller, so the default
            // of 0 becomes that minimum.
            if (outlineWidth < AbstractCopper.MinThickness)
                outlineWidth = AbstractCopper.MinThickness;
            if (innerWidth < AbstractCopper.MinThickness)
                innerWidth = AbstractCopper.MinThickness;

            // If this list is empty, no copper is yielded at all.
            var clearanceVecList = polygon.GetClearanceVectors(polygon.SharedLayer).ToOptimizedVectors();
            foreach (var clearanceVec in clearanceVecList)
            {
                var exteriorCopper = new DynamicCopper(net, outlineWidth, innerWidth, false, polygon.SharedLayer);
                exteriorCopper.SharedUseMesh = true;

                // The exterior copper and the inside copper both take their vertexes from this one
                // conversion.
                var pathVertexes = clearanceVec.ToPathVertex(true);
                exteriorCopper.PathVertexes ??= new RaiseEventList<AbstractPathVertex>();
                exteriorCopper.PathVertexes.AddRange(pathVertexes);
                if (isFillingShape)
                {
                    // The shape is built from the polygon's own vertexes and cutouts, not from the
                    // clearance vector.
                    var fillingShape = FillingShape.CreateFromPathVertexes(polygon.SharedPathVertexes.ToList(), polygon.SharedInnerObjects.Cutouts);
                    exteriorCopper.SharedInnerObjects.Add(fillingShape);
                }
                else
                {
                    var insideCopper = new StaticCopper(net, outlineWidth, innerWidth, 0, false, polygon.SharedLayer);
                    insideCopper.PathVertexes ??= new RaiseEventList<AbstractPathVertex>();
                    insideCopper.PathVertexes.AddRange(pathVertexes);

                    if (polygon.SharedInnerObjects.Cutouts.Any())
                    {
                        foreach (var cutout in polygon.SharedInnerObjects.Cutouts)
                        {
                            // Cutouts are cloned so the polygon keeps its own objects.
                            insideCopper.SharedInnerObjects.Add(cutout.Clone(true));
                        }
                    }

                    exteriorCopper.SharedInnerObjects.Add(insideCopper);
                }

                yield return exteriorCopper;
            }
        }
        #endregion
    }
}
