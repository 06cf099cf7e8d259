/*
 * Reads the route's clearance vectors on its own layer with 0 passed, returns empty when there are
 * fewer than two nodes, and otherwise hands the nodes to the node-list overload.
 */
using Clipper2Lib;

using Renrano.QualenixDataShaper.Geometry.Extensions;
using Renrano.Data.PCB;


internal sealed partial class RoutePathBuilder
{
	internal Clipper2Lib.PathsD BuildRoutePaths( Route route, int full_circle_segments = 64 )
	{
		var nodes = route.GetClearanceVectors( route.SharedLayer, 0 );
		if( nodes.Count < 2 ) {
			return new Clipper2Lib.PathsD();
		}

		return BuildRoutePaths( nodes, full_circle_segments );
	}
}
