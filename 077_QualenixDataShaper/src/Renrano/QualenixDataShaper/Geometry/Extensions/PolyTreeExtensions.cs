/*
 * Flattens a Clipper2 PolyTreeD into PolygonContourSet records. Each non-hole node that has points
 * yields one record holding its own points and its direct hole children. Recursion continues below
 * holes, so islands inside holes appear as separate records after their parent, in depth-first
 * order. ToPoint2dArray copies the coordinates into Point2D arrays.
 */
using System;
using System.Collections.Generic;
using Renrano.QualenixKernel.Shared.Geometries;
using Clipper2Lib;

namespace Renrano.QualenixDataShaper.Geometry.Extensions
{
	/// <summary>
	/// ClipperPolyTreeからShapeRecordのコレクションを生成するユーティリティクラス。
	/// </summary>
	public static class PolyTreeExtensions
	{
		/// <summary>
		/// PolyTreeD を穴付き PointSet のコレクションへ変換して返します。
		/// </summary>
		/// <param name="poly_tree">変換対象のPolyTreeD</param>
		/// <returns>PolygonContourSetの配列</returns>
		public static PolygonContourSet[] ToPolygonShapeRecords( this Clipper2Lib.PolyTreeD poly_tree )
		{
			if( poly_tree == null ) {
				return Array.Empty<PolygonContourSet>();
			}

			var result = new List<PolygonContourSet>();

			// Only the root's children are visited; the root node itself yields no record.
			foreach( PolyPathD child in poly_tree ) {
				CollectContours( child, result );
			}

			return result.ToArray();
		}

		private static void CollectContours( PolyPathD node, List<PolygonContourSet> results )
		{
			if( node == null ) {
				return;
			}

			// Outerポリゴン (IsHole=false) の処理
			if( node.IsHole == false ) {
				if( node.Polygon != null && node.Polygon.Count > 0 ) {
					var outer = ToPoint2dArray( node.Polygon );

					// HoleをOutPolygonの配下のPolygonとして登録
					var inners = new List<Point2D[]>();
					foreach( PolyPathD child in node ) {
						// Only immediate hole children are attached here; deeper outer contours
						// are picked up by the recursion.
						if( child.IsHole == true && child.Polygon != null && child.Polygon.Count > 0 ) {
							inners.Add( ToPoint2dArray( child.Polygon ) );
						}
					}

					results.Add( new PolygonContourSet( outer, inners.ToArray() ) );
				}
			}

			// 子ノードを再帰的に処理（穴の内側の島ポリゴンを含む）
			foreach( PolyPathD child in node ) {
				CollectContours( child, results );
			}
		}


		/// <summary>
		/// PathをPoint2dの配列に変換します。
		/// </summary>
		/// <param name="path">変換対象のパス</param>
		/// <returns>Point2Dの配列</returns>
		public static Point2D[] ToPoint2dArray( this Clipper2Lib.PathD path )
		{
			// A null or empty path gives an empty array.
			if( path == null || path.Count == 0 ) {
				return Array.Empty<Point2D>();
			}

			var result = new Point2D[path.Count];
			for( int i=0; i<path.Count; i++ ) {
				result[i] = new Point2D( path[i].x, path[i].y );
			}

			return result;
		}
	}
}
