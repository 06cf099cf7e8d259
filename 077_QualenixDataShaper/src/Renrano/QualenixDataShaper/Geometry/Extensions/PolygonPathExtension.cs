/*
 * Provides small helpers on Clipper2 paths. One concatenates an array of path sets into a single
 * set. One tests orientation by the sign of the path's area. One rejects paths with too few
 * vertices to form a polygon.
 */
using Renrano.QualenixKernel.Shared.Geometries;
using Clipper2Lib;

using System.Collections.Generic;
using System.Linq;


namespace Renrano.QualenixDataShaper.Geometry.Extensions
{
	public static class PolygonPathExtension
	{
		/// <summary>
		/// Path sets are appended in array order, with no boolean merge between them.
		/// </summary>
		public static Clipper2Lib.PathsD ToPathsd( this Clipper2Lib.PathsD[] point_ds )
		{
			if( point_ds == null || point_ds.Length == 0 ) {
				return new Clipper2Lib.PathsD();
			}

			var result = new Clipper2Lib.PathsD();
			foreach( var hole in point_ds ) {
				result.AddRange( hole );
			}

			return result;
		}


		/// <summary>
		/// Pathの反転を判断します。
		/// </summary>
		public static bool IsCcw( this Clipper2Lib.PathD path )
		{
			// A positive signed area means counterclockwise; a zero-area path, such as collinear
			// points, returns false.
			return Clipper2Lib.Clipper.Area( path ) > 0;
		}


		/// <summary>
		/// Pathの反転を判断します。
		/// </summary>
		public static bool IsCcw( this IEnumerable<Point2D> path )
		{
			var clipperPath = new Clipper2Lib.PathD( path.Select( p => new Clipper2Lib.PointD( p.X, p.Y ) ) );
			return IsCcw( clipperPath );
		}




		/// <summary>
		/// パスが規約（ポリゴン) に適合していない場合
		/// </summary>
		public static bool IsInvalid( this Clipper2Lib.PathD path )
		{
			if( path == null ) {
				return true;
			}

			// Fewer than three points cannot enclose area; exactly three passes even if the points
			// are collinear.
			if( path.Count < 3 ) {
				return true;
			}

			return false;
		}
	}
}
