using Renrano.Data.PCB;

internal sealed partial class RoutePathBuilder
{
    /// <summary>
    /// The route's outline from its clearance outline (two sides and two round ends) as one closed path.
    /// </summary>
    internal Clipper2Lib.PathsD BuildRoutePaths(Vectors nodes, int full_circle_segments = 64)
    {
        var paths = new Clipper2Lib.PathsD();
        paths.Add(VectorOutline.ToPath(nodes, full_circle_segments));
        return paths;
    }
}
