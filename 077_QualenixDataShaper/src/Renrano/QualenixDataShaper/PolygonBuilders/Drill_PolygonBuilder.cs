/*
 * Inflates one path by delta through InflatePaths; Single throws unless exactly one path comes
 * back.
 */
using System.Linq;
using Clipper2Lib;
using Renrano.QualenixDataShaper.Geometry;

namespace Renrano.QualenixDataShaper.PolygonBuilders;

public partial class Drill_PolygonBuilder
{
    public static PathD InflateDrillPaths(PathD path, double delta)
    {
        var paths = new PathsD();
        paths.Add(path);

        return paths.InflatePaths(delta).Single();
    }
}
