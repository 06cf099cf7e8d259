/*
 * Builds a text object's outline along one of three routes. Non-vector text uses its draw objects,
 * or its reversal objects when the text is reversed. Reversed vector text uses its reversal line
 * segments. Normal vector text strokes each segment as a capsule of the line width. Only Polygon
 * objects are taken from the draw and reversal lists, and every route ends with a Difference on
 * its subject paths alone.
 */
using System.Collections.Generic;

using Clipper2Lib;

using Renrano.QualenixDataShaper.Geometry;
using Renrano.QualenixDataShaper.Geometry.Extensions;
using Renrano.Utility.Converter;
using Renrano.Data.PCB;


/// <summary>
/// TextPathBuilderには、PCB設計における文字オブジェクトのPathsDを生成するメソッドが含まれています。
/// </summary>
internal sealed class TextPathBuilder
{
	internal Clipper2Lib.PathsD BuildTextPaths( Text text, int full_circle_segments = 64 )
	{
		// A thickness below 50 returns empty before any segment is read.
		if( text.SharedLineThickness < 50 ) {
			return new Clipper2Lib.PathsD();
		}



		var nodes = text.GetLineSegments();

		// This check comes before the branches, so text with no line segments yields nothing even
		// on the draw-object routes.
		if( nodes.Length == 0 ) {
			return new Clipper2Lib.PathsD();
		}

		// The width is converted to millimetres; for example, a 0.2 mm width gives a capsule
		// radius of 0.1 mm below.
		var line_width = UnitConverterD.Du2Mm( text.SharedLineThickness );

		var use_vector_contour = text.SharedUseVectorFont;

		// ベクトルフォント以外の場合は描画オブジェクトのポリゴンを使用
		if( !use_vector_contour ) {
			AbstractData[] draw_objects = null;
			if( text.SharedIsReversal ) {
				draw_objects = text.GetReversalObjectsSegments();
			} else {
				draw_objects = text.GetDrawObjects();
			}

			var draw_paths = new Clipper2Lib.PathsD();
			for( int k = 0; k < draw_objects.Length; k++ ) {
				// Draw objects that are not polygons are skipped.
				if( draw_objects[k] is Renrano.Data.PCB.Polygon draw_polygon ) {
					var polygon_builder = new PolygonOutlineBuilder();
					var polygon_paths = polygon_builder.BuildPolygonPaths( draw_polygon, full_circle_segments );
					draw_paths.AddRange( polygon_paths );
				}
			}

			return ClipperEx.BooleanOpRaw( ClipType.Difference, draw_paths );
		}

		// 逆文字と通常文字で処理を分岐
		if( text.SharedIsReversal ) {
			var subject = new Clipper2Lib.PathsD();
			var reverse_objects = text.GetReversalLineSegments();

			// PolygonOutlineBuilderを再利用して逆文字のクリッピングを行う
			for( int j = 0; j < reverse_objects.Length; j++ ) {
				if( reverse_objects[j] is Renrano.Data.PCB.Polygon polygon ) {
					var polygon_builder = new PolygonOutlineBuilder();
					var polygon_paths = polygon_builder.BuildPolygonPaths( polygon, full_circle_segments );
					subject.AddRange( polygon_paths );
				}
			}

			return ClipperEx.BooleanOpRaw( ClipType.Difference, subject );
		}

		// 通常文字の場合
		var merged_line_paths = new Clipper2Lib.PathsD();

		for( int i = 0; i < nodes.Length; i++ ) {
			var line = nodes[i];
			var x1 = UnitConverterD.Du2Mm( line.P1.X );
			var y1 = UnitConverterD.Du2Mm( line.P1.Y );
			var x2 = UnitConverterD.Du2Mm( line.P2.X );
			var y2 = UnitConverterD.Du2Mm( line.P2.Y );
			var radius = line_width / 2d;

			// The same count is used for each half-circle end cap, so with the default of 64 each
			// end gets 65 points.
			var line_path = Clipper2PolygonApproximationHelper.CreateCapsulePath( x1, y1, x2, y2, radius, full_circle_segments );
			merged_line_paths.Add( line_path );
		}

		return ClipperEx.BooleanOpRaw( ClipType.Difference, merged_line_paths );
	}

}
