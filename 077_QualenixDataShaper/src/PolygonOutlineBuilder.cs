/*
 * Turns a PCB polygon into Clipper2 paths in millimetres. Each outline from GetLineSegments
 * becomes a subject path, and its holes, if any, are subtracted from it one outline at a time. All
 * resulting pieces are then unioned into a single path set, so outlines that overlap merge into
 * one region.
 */
using Clipper2Lib;
using Renrano.Data.PCB;

using Renrano.QualenixDataShaper.Geometry;
using Renrano.Utility.Converter;


internal sealed class PolygonOutlineBuilder
{
	internal Clipper2Lib.PathsD BuildPolygonPaths( Polygon polygon, int full_circle_segments = 64 )
	{
		var polygonPaths = new Clipper2Lib.PathsD();
		var paths = polygon.GetLineSegments();
		foreach( var path in paths ) {
			// Type1 carries parallel X and Y coordinate arrays; the X array's length drives the
			// loop, so the Y array must be at least as long.
			var xs = path.Type1.Type1;
			var ys = path.Type1.Type2;

			var points = new Clipper2Lib.PathD();
			for( int i=0; i<xs.Length; i++ ) {
				points.Add( new Clipper2Lib.PointD( UnitConverterD.Du2Mm( xs[i] ), UnitConverterD.Du2Mm( ys[i] ) ) );
			}

			var clip = new Clipper2Lib.PathsD();
			// A null hole list leaves the clip set empty, so the outline takes part in the
			// difference on its own.
			if( path.Type2 != null ) {
				foreach( var hole in path.Type2 ) {
					var holePath = new Clipper2Lib.PathD();
					foreach( var p in hole ) {
						holePath.Add( new Clipper2Lib.PointD( UnitConverterD.Du2Mm( p.X ), UnitConverterD.Du2Mm( p.Y ) ) );
					}
					clip.Add( holePath );
				}
			}

			var clipType = ClipType.Difference;
			var subject = new Clipper2Lib.PathsD();
			subject.Add( points );
			var clipPath = ClipperEx.BooleanOpRaw( clipType, subject, clip );
			polygonPaths.AddRange( clipPath );
		}

		// The union under NonZero fill merges pieces from separate outlines that overlap.
		return ClipperEx.BooleanOpRaw( ClipType.Union, polygonPaths );
	}
}
