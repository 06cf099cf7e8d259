/*
 * Draws a rectangle's border as a filled outline. Each edge segment becomes a solid Line with the
 * rectangle's thickness, layer and layer type, and Line_PolygonBuilder turns each Line into paths.
 * A final union merges the strokes where adjacent edges overlap at the corners.
 */
using System.Collections.Generic;

using Clipper2Lib;

using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixDataShaper.Geometry.Extensions;
using Renrano.QualenixDataShaper.PolygonBuilders;
using Renrano.Data.PCB;
using Renrano.Utility.Builder;

/// <summary>
/// RectanglePathBuilderには、PCB設計における矩形オブジェクトのPathsDを生成するメソッドが含まれています。
/// </summary>
internal sealed class RectanglePathBuilder
{

	internal Clipper2Lib.PathsD BuildRectanglePaths( Rectangle rectangle, int full_circle_segments = 64 )
	{
		// A thickness below 50 (for example 49) yields no geometry at all.
		if( rectangle.SharedLineThickness < 50 ) {
			return new Clipper2Lib.PathsD();
		}

		var rectrangle_paths = new Clipper2Lib.PathsD();
		var nodes = rectangle.GetLineSegments();

		var step_wide = rectangle.SharedLineThickness;
		var line_polygon_builder = new Line_PolygonBuilder();
		foreach( var node in nodes ) {
			var line = new Line( 
				node.P1.X, node.P1.Y, node.P2.X, node.P2.Y, 
				Renrano.Type.LineType.Solid, step_wide, rectangle.SharedLayer, rectangle.SharedLayerType ) {
			};
			var clipped_paths = line_polygon_builder.LineToPaths( line, full_circle_segments );
			rectrangle_paths.AddRange( clipped_paths );
		}

		// Adjacent edge strokes overlap at each corner, so the union is needed to leave one
		// outline instead of stacked pieces.
		return ClipperEx.BooleanOpRaw( ClipType.Union, rectrangle_paths );
	}
}
