/*
 * Approximates arcs, circles and capsules (strokes with round ends) as Clipper2 point paths. Arc
 * angles are given in degrees. A zero sweep is treated as a full circle, and a capsule with a
 * zero-length segment falls back to a circle as well. The number of points scales with the
 * fraction of a full turn being drawn.
 */
using System;

using Clipper2Lib;


namespace Renrano.QualenixDataShaper.Geometry
{
	/// <summary>
	/// Arc・Circle・Line Clipper2Path分割ヘルパー
	/// </summary>
	public class Clipper2PolygonApproximationHelper
	{
		public static Clipper2Lib.PathD CreateArcPath( double cx, double cy, double radius, double start_angle, double end_angle, bool clockwise, int full_circle_segments = 64 )
		{
			// Start and end are compared in raw degrees; when they are equal within 1e-6, the arc
			// is drawn as a full circle rather than as an empty path.
			double sweep = Math.Abs( start_angle - end_angle );
			double eps = 0.000001;

			if( sweep < eps ) {
				return CreateCirclePath( cx, cy, radius, clockwise, full_circle_segments );
			}


			var path = new Clipper2Lib.PathD();

			// 円弧の角度範囲と方向に基づいて滑らかなパスを生成
			double sa = start_angle * Math.PI / 180.0;
			double ea = end_angle * Math.PI / 180.0;

			// 回転方向を考慮した角度差を計算
			double deltaAngle = ea - sa;

			// clockwise=trueの場合は時計回り、falseの場合は反時計回り
			if( clockwise && deltaAngle > 0 ) {
				// Example: start 0°, end 90°, clockwise gives +π/2, which becomes −3π/2, a 270°
				// clockwise sweep.
				deltaAngle -= 2.0 * Math.PI; // 負の角度差にして時計回りに
			} else if( !clockwise && deltaAngle < 0 ) {
				deltaAngle += 2.0 * Math.PI; // 正の角度差にして反時計回りに
			}

			// 滑らかに分割 - 実際の必要な角度範囲に応じて分割数を調整
			const double angleStep = 2.0 * Math.PI;
			var actualSweepRatio = Math.Abs( deltaAngle ) / angleStep;
			// Example: with 64 segments per full turn, a 90° sweep gives ratio 0.25, so 16
			// segments and 17 points; Max keeps tiny arcs at one segment.
			var arcSegments = Math.Max( 1, (int)Math.Ceiling( full_circle_segments * actualSweepRatio ) );
			var stepAngle = deltaAngle / arcSegments;

			// The loop is inclusive so both end angles are emitted, and the path ends exactly at
			// the end point.
			for( var i = 0; i <= arcSegments; i++ ) {
				var angle = sa + i * stepAngle;
				var x = cx + radius * Math.Cos( angle );
				var y = cy + radius * Math.Sin( angle );
				path.Add( new Clipper2Lib.PointD( x, y ) );
			}

			return path;
		}


		public static Clipper2Lib.PathD CreateCirclePath( double cx, double cy, double radius, bool clockwise = false, int segments = 64 )
		{
			// A non-positive radius returns an empty path instead of a degenerate point.
			if( radius <= 0 ) {
				return new Clipper2Lib.PathD();
			}

			// The segment count is clamped to at least 3 so that the result can enclose area.
			if( segments < 3 ) {
				segments = 3;
			}

			var step = 2.0 * Math.PI / segments;
			if( clockwise ) {
				step = -step;
			}

			var path = new Clipper2Lib.PathD();
			var angle = 0.0;
			// Points start at angle 0, at (cx + r, cy), and the closing point is not repeated.
			for( var i=0; i<segments; i++ ) {
				var x = cx + radius * Math.Cos( angle );
				var y = cy + radius * Math.Sin( angle );
				path.Add( new Clipper2Lib.PointD( x, y ) );
				angle += step;
			}

			return path;
		}


		public static Clipper2Lib.PathD CreateCapsulePath( double x1, double y1, double x2, double y2, double radius, int arc_segments = 64 )
		{
			double r = radius;
			// Unlike CreateCirclePath, a non-positive radius throws here.
			if( r <= 0 ) {
				throw new ArgumentException( "radius must be greater than zero", nameof( radius ) );
			}

			double dx = x2 - x1;
			double dy = y2 - y1;
			double len = Math.Sqrt( dx * dx + dy * dy );

			// A segment shorter than 1e-9 collapses to a circle centred on the start point.
			if( len < 1e-9 ) {
				return CreateCirclePath( x1, y1, radius, false, arc_segments );
			}

			var path = new Clipper2Lib.PathD();

			// 配線方向の単位ベクトルを計算
			double ux = dx / len;
			double uy = dy / len;

			// 半周分の角度分割
			double step = Math.PI / arc_segments;

			// 1. 始点側の半円（配線方向の逆向きに膨らませる）
			// 法線方向は配線方向を90度回転させたベクトル
			double normalStart = Math.Atan2( ux, -uy );
			// Example: for a segment along +x, normalStart is π/2, and the cap runs from (x1,
			// y1+r) through (x1−r, y1) to (x1, y1−r), giving counterclockwise order.
			for( int i = 0; i <= arc_segments; i++ ) {
				double angle = normalStart + i * step;
				double x = x1 + r * Math.Cos( angle );
				double y = y1 + r * Math.Sin( angle );
				path.Add( new Clipper2Lib.PointD( x, y ) );
			}

			// 直線部（終点側へ）
			path.Add( new Clipper2Lib.PointD( x2 + uy * r, y2 - ux * r ) );

			// 2. 終点側の半円（配線方向に膨らませる）
			// 逆向きの法線方向から開始
			double normalEnd = Math.Atan2( -ux, uy );
			// For the same +x segment, normalEnd is −π/2, so this cap runs from (x2, y2−r) through
			// (x2+r, y2) to (x2, y2+r).
			for( int i = 0; i <= arc_segments; i++ ) {
				double angle = normalEnd + i * step;
				double x = x2 + r * Math.Cos( angle );
				double y = y2 + r * Math.Sin( angle );
				path.Add( new Clipper2Lib.PointD( x, y ) );
			}

			// Pathを閉じる（始点に戻る）
			path.Add( new Clipper2Lib.PointD( x1 - uy * r, y1 + ux * r ) );

			return path;
		}
	}
}
