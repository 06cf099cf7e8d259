/*
 * Outlines a thermal line by stroking each of its segments as a solid Line with the thermal line's
 * thickness, layer and layer type, using Line_PolygonBuilder. The strokes are then unioned into
 * one path set.
 */
using System.Collections.Generic;

using Clipper2Lib;

using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixDataShaper.PolygonBuilders;
using Renrano.Data.PCB;

/// <summary>
/// ThermalLinePathBuilderには、PCB設計におけるサーマル直線のPathsDを生成するメソッドが含まれています。
/// </summary>
internal sealed class ThermalLinePathBuilder
{
	internal Clipper2Lib.PathsD BuildThermalLinePaths( ThermalLine line, int full_circle_segments = 64 )
	{
		// Thermal lines thinner than 50 produce no geometry.
		if( line.SharedLineThickness < 50 ) {
			return new Clipper2Lib.PathsD();
		}

		var rectrangle_paths = new Clipper2Lib.PathsD();
		var nodes = line.GetLineSegments();

		var step_wide = line.SharedLineThickness;
		var line_polygon_builder = new Line_PolygonBuilder();
		foreach( var node in nodes ) {
			var temp_line = new Line(
				node.P1.X, node.P1.Y, node.P2.X, node.P2.Y,
				Renrano.Type.LineType.Solid, step_wide, line.SharedLayer, line.SharedLayerType ) {
			};
			var clipped_paths = line_polygon_builder.LineToPaths( temp_line, full_circle_segments );
			rectrangle_paths.AddRange( clipped_paths );
		}

		// The union merges the strokes where consecutive segments overlap at shared endpoints.
		return ClipperEx.BooleanOpRaw( ClipType.Union, rectrangle_paths );
	}
}
