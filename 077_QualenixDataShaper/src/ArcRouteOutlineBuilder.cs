/*
 * Builds an arc route's outline as one path from its shared-layer clearance vectors, or returns an
 * empty set when line thickness is 100 or less.
 */
using Clipper2Lib;
using Renrano.Data.PCB;

internal sealed class ArcRouteOutlineBuilder
{
    internal PathsD BuildArcRouteOutline(ArcRoute target, int pointSpan = 64)
    {
        if(target.LineThickness <= 100L) { return new PathsD(); }

        Vectors vectors = target.GetClearanceVectors(target.SharedLayer);

        PathsD result = new PathsD();
        result.Add(ArcPolygonBuilder.VectorsToSinglePath(vectors, pointSpan));
        return result;
    }
}
