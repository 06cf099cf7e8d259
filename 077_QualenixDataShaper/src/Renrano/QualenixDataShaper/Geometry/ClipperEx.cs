/*
 * Wraps Clipper2's static operations with fixed defaults of NonZero fill and 4 decimal places of
 * precision. BooleanOpOrdered runs the operation into a PolyTreeD and converts the nesting into
 * PolygonContourSet records, each an outer contour with its holes. BooleanOpRaw returns flat paths
 * with no nesting. InflatePaths offsets closed paths outward with miter joins. PolygonContourSet
 * holds the resulting point arrays.
 */
using System;
using Renrano.QualenixDataShaper.Geometry.Extensions;
using Clipper2Lib;

namespace Renrano.QualenixDataShaper.Geometry
{
	/// <summary>
	/// Clipper2 Contribute
	/// </summary>
	public static class ClipperEx
	{
		public static PolygonContourSet[] BooleanOpOrdered( ClipType clip_type, Clipper2Lib.PathsD subject, Clipper2Lib.PathsD clip, FillRule fill_rule = FillRule.NonZero, int precision = 4 )
		{
			var poly_tree = new Clipper2Lib.PolyTreeD();
			// A PolyTreeD keeps the parent and child nesting, which is what lets holes be paired
			// with their outer contour afterwards.
			Clipper2Lib.Clipper.BooleanOp( clip_type, subject, clip, poly_tree, fill_rule, precision );

			return poly_tree.ToPolygonShapeRecords();
		}


		public static Clipper2Lib.PathsD BooleanOpRaw( ClipType clip_type, Clipper2Lib.PathsD subject, FillRule fill_rule = FillRule.NonZero, int precision = 4 )
		{
			// This is the single-set form; the builders call it with Union to merge a set's own
			// overlaps and with Difference on a subject alone.
			return BooleanOpRaw( clip_type, subject, null, fill_rule, precision );
		}


		public static Clipper2Lib.PathsD BooleanOpRaw( ClipType clip_type, Clipper2Lib.PathsD subject, Clipper2Lib.PathsD clip, FillRule fill_rule = FillRule.NonZero, int precision = 4 )
		{
			// The precision is the number of decimal places Clipper2 keeps when it scales doubles
			// to integers, so 4 resolves 0.0001 in the input units.
			return Clipper2Lib.Clipper.BooleanOp( clip_type, subject, clip, fill_rule, precision );
		}


		/// <summary>
		/// 共線する中継点を削除します。
		/// 同一直線上の点を貫通して削除します。
		/// </summary>
		/// <param name="path">対象のパス</param>
		/// <param name="precision">精度</param>
		/// <param name="is_open">開パスかどうか</param>
		/// <returns>トリムされたパス</returns>
		public static Clipper2Lib.PathD TrimCollinear( Clipper2Lib.PathD path, int precision = 4, bool is_open = false )
		{
			return Clipper2Lib.Clipper.TrimCollinear( path, precision, is_open );
		}

		/// <summary>
		/// パスを外側に膨らませます。
		/// </summary>
		/// <param name="paths">膨らませる対象のパス</param>
		/// <param name="delta">膨らませる距離</param>
		/// <returns>膨らませた結果のパス</returns>
		public static Clipper2Lib.PathsD InflatePaths( this Clipper2Lib.PathsD paths, double delta )
		{
			// Only a negative delta throws; zero passes the check, so paths can grow or stay the
			// same but never shrink.
			if( delta < 0 ) {
				throw new ArgumentException( "delta must be greater than 0" );
			}

			// 外側に膨らませる: joinType=Miter, endType=Polygon, miterLimit=2.0, precision=4, arcTolerance=4.0
			return Clipper2Lib.Clipper.InflatePaths( paths, delta, JoinType.Miter, EndType.Polygon, 2.0, 4, 4.0 );
		}
	}
	
	/// <summary>
	/// 外周と穴の点列で表現される穴付きのポリゴンを保持します。
	/// </summary>
	public class PolygonContourSet
	{
		/// <summary>
		/// Points of the outer contour.
		/// </summary>
		private readonly Renrano.QualenixKernel.Shared.Geometries.Point2D[] _outer;

		/// <summary>
		/// One point array for each hole.
		/// </summary>
		private readonly Renrano.QualenixKernel.Shared.Geometries.Point2D[][] _inners;


		public PolygonContourSet( Renrano.QualenixKernel.Shared.Geometries.Point2D[] outer, Renrano.QualenixKernel.Shared.Geometries.Point2D[][] inners )
		{
			// A null argument is replaced by an empty array so that Outer and Inners never return
			// null; non-null arrays are kept by reference, not copied.
			_outer = outer ?? Array.Empty<Renrano.QualenixKernel.Shared.Geometries.Point2D>( );
			_inners = inners ?? Array.Empty<Renrano.QualenixKernel.Shared.Geometries.Point2D[]>( );
		}


		public Renrano.QualenixKernel.Shared.Geometries.Point2D[] Outer {
			get {
				return _outer;
			}
		}


		public Renrano.QualenixKernel.Shared.Geometries.Point2D[][] Inners {
			get {
				return _inners;
			}
		}
	}
}
