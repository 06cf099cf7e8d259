/*
 * Converts circular arcs between two integer forms used by the rest of the code: a center, radius
 * and start/end angles, or start/end points plus a signed bulge. Lengths and angles are longs in
 * du, where 360000000000 is added as one full turn. The double overloads do the trigonometry in
 * millimetres, degrees and radians, and the long overloads convert through UnitConverterD on the
 * way in and out. Several helpers measure sweeps between two angles in a chosen direction, and
 * GetBulgeFromCpSpEp and WithInArc build on those sweep helpers.
 */
using System;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Calc
{
	/// <summary>
	/// Holds only static methods and no state, so calls can be made in any order.
	/// </summary>
	public class ArcMath
	{
		/// <summary>
		/// 半径と角度を元に円弧を求める
		/// </summary>
		/// <param name="x">中心X</param>
		/// <param name="y">中心Y</param>
		/// <param name="r">半径</param>
		/// <param name="sa">開始角度</param>
		/// <param name="ea">終了角度</param>
		/// <param name="spx">X始点座標</param>
		/// <param name="spy">Y始点座標</param>
		/// <param name="epx">X終点座標</param>
		/// <param name="epy">Y終点座標</param>
		/// <param name="bulge">盛り上がり</param>
		/// <param name="inIsClockwise">始終点を半時計回りとして扱うか</param>
		/// <param name="outIsClockwise">始終点を半時計回りかどうか</param>
		public static void AngleArcToPointArc(long x, long y, long r, long sa, long ea, bool inIsClockwise, out long spx, out long spy, out long epx, out long epy, out long bulge, out bool outIsClockwise)
		{
			// The direction flag is only passed through and plays no part in the result.
			outIsClockwise = inIsClockwise;
			// Equal angles are treated as a full circle, so both end points sit at (x - r, y) and
			// the bulge is the full radius.
			if(sa == ea)
			{
				//開始・終了点が同じならば始点は中心の左横に位置させる
				spx = x - r;
				spy = y;
				epx = x - r;
				epy = y;
				bulge = r;
				return;
			}
			PointL sp = Math.Instance.GetPointOfRightAngledTriangle(x, y, r, sa);
			PointL ep = Math.Instance.GetPointOfRightAngledTriangle(x, y, r, ea);

			spx = sp.X;
			spy = sp.Y;
			epx = ep.X;
			epy = ep.Y;

			// Chord midpoint X, truncated by integer division: sp.X 10 and ep.X -10 give 0; sp.X
			// -10 and ep.X 0 give -5.
			long cx = sp.X + (ep.X - sp.X) / 2;

			// The test reduces to x > cx, so with a center X of 0 the first example keeps r and
			// the second gives -r.
			if(x != cx && x >= cx)
			{
				bulge = -r;
			}
			else
			{
				bulge = r;
			}
			return;
		}

		/// <summary>
		/// 盛り上がり数値と始終点を元に円弧を求める
		/// </summary>
		/// <param name="spx">X始点座標</param>
		/// <param name="spy">Y始点座標</param>
		/// <param name="epx">X終点座標</param>
		/// <param name="epy">Y終点座標</param>
		/// <param name="inr">盛り上がり</param>
		/// <param name="out_x">中心X</param>
		/// <param name="out_y">中心Y</param>
		/// <param name="out_outr">半径</param>
		/// <param name="out_sa">開始角度</param>
		/// <param name="out_ea">終了角度</param>
		/// <param name="inIsClockwise">始終点を半時計回りとして扱うか</param>
		/// <param name="out_outIsClockwise">始終点を半時計回りかどうか</param>
		public static void PointArcToAngleArc(long spx, long spy, long epx, long epy, long inr, bool inIsClockwise, out long out_x, out long out_y, out long out_outr, out long out_sa, out long out_ea, out bool out_outIsClockwise)
		{
			long out_outx = 0;
			long out_outy = 0;
			long out_outpara1 = 0;
			long out_outpara2 = 0;
			long out_outpara3 = 0;
			bool out_returnIsClockwise = inIsClockwise;

			// A closed arc is placed with its center inr to the right of the point, using inr as
			// given rather than its absolute value, and both angles 0.
			if(spx == epx && spy == epy)
			{
                out_x = (spx + inr);
                out_y = spy;
                out_outr = inr;
                out_sa = out_outpara2;
                out_ea = out_outpara3;
                out_outIsClockwise = out_returnIsClockwise;
                return;
			}

			// A zero bulge cannot define a circle, so every output is zero.
			if(inr == 0)
            {
                out_x = out_outx;
                out_y = out_outy;
                out_outr = out_outpara1;
                out_sa = out_outpara2;
                out_ea = out_outpara3;
                out_outIsClockwise = out_returnIsClockwise;                
                return;
            }

			out_outpara1 = System.Math.Abs(inr);

			// Chord length from start to end, halved below to form the adjacent side of the
			// triangle whose hypotenuse is the radius.
			long dg_v = Math.Instance.Diagonal(spx, spy, epx, epy, true);

			long __dg = dg_v / 2;
			long angle = Math.Instance.GetAngleOfRightAngledTriangle(spx, spy, epx, epy);
			long angle2;

            //直径から求めた底辺と半径が同じなら直角二等辺三角形のため、0度
			if (__dg.IsSame(out_outpara1))
            {
				angle2 = 0;
            }
            else
            {            
				// For half chord 5 and radius 10, acos(0.5) gives 60 degrees, so the two candidate
				// centers lie 60 degrees either side of the chord direction.
				angle2 = UnitConverterD.Radian2Du(System.Math.Acos(__dg / (double)out_outpara1));
            }

			// Both candidate centers are one radius from the start point, on opposite sides of the
			// chord.
			long angleFirst = Math.Instance.NormalizeAngle(angle - angle2);
            PointL p1 = Math.Instance.GetPointOfRightAngledTriangle(spx, spy, out_outpara1, angleFirst);
			long angleSecond = Math.Instance.NormalizeAngle(angle + angle2);
            PointL p2 = Math.Instance.GetPointOfRightAngledTriangle(spx, spy, out_outpara1, angleSecond);

			// The candidate with the smaller X is chosen, with ties broken by the smaller Y.
			bool is_p1_posnext_p2 = p1.X < p2.X;
			if(p1.X == p2.X)
			{
				is_p1_posnext_p2 = p1.Y < p2.Y;
			}
			
			//回転方向により
			if(inr < 0)
			{
				// A negative bulge picks the other candidate, putting the center on the opposite
				// side of the chord.
				is_p1_posnext_p2 = (is_p1_posnext_p2 == true) ? false : true;
			}

			if(is_p1_posnext_p2)
			{
				out_outx = p1.X;
				out_outy = p1.Y;
			}
			else
			{
				out_outx = p2.X;
				out_outy = p2.Y;
			}
			
			//求めた中心から始点終点角度を出す、度数
			out_outpara2 = Math.Instance.GetAngleOfRightAngledTriangle(out_outx, out_outy, spx, spy);
			out_outpara3 = Math.Instance.GetAngleOfRightAngledTriangle(out_outx, out_outy, epx, epy);

            out_x = out_outx;
            out_y = out_outy;
            out_outr = out_outpara1;
            out_sa = out_outpara2;
            out_ea = out_outpara3;
            out_outIsClockwise = out_returnIsClockwise;
            
            return;
		}

  		/// <summary>
		/// 求めた中心、始終点から盛り上がりを求めます
		/// </summary>
		/// <param name="x">求めた円弧の中心X座標</param>
		/// <param name="y">求めた円弧の中心Y座標</param>
		/// <param name="spx">現在の始点X座標</param>
		/// <param name="spy">現在の始点Y座標</param>
		/// <param name="epx">現在の終点X座標</param>
		/// <param name="epy">現在の終点Y座標</param>
		/// <param name="isClockwise">回転方向</param>
        /// <returns></returns>
		public static long GetBulgeFromCpSpEp(long x ,long y ,long spx ,long spy ,long epx ,long epy ,bool isClockwise)
		{
			// Chord midpoint, with each half truncated by integer division.
			long midx = spx + (epx - spx) / 2;
			long midy = spy + (epy - spy) / 2;

			//求めた中心から中点までの距離を求める
			long dg1 = Math.Instance.Diagonal(x, y, midx, midy, true);

			//中心と始点間の長さを求める
			long dg2 = Math.Instance.Diagonal(x, y, spx, spy, true);

			//中心から始点の角度
			long angle3 = Math.Instance.GetAngleOfRightAngledTriangle(x, y, spx, spy);
			//中心から終点の角度
			long angle2 = Math.Instance.GetAngleOfRightAngledTriangle(x, y, epx, epy);

			// Sweep from start angle to end angle in the requested direction.
			long janp1 = GetDistanceAngleStartToEnd(angle3, angle2, isClockwise);
			
			//比較して一回りしていたら＋－変更
			if(janp1 > 180000000000)
			{
				// A sweep over half a turn means the arc passes the far side of the center, so the
				// midpoint distance is added instead of subtracted: radius 10 and distance 6 give
				// 4 for a 90 degree sweep and 16 for 270 degrees.
				dg1 = dg1 * (long)-1;
			}
			
			long retd = dg2 - dg1;

			if(isClockwise)
			{
				// The sign marks the direction, so a clockwise arc returns a negative height.
				retd = retd * (long)-1;
			}
			return retd;
		}
		
		/// <summary>
		/// 中心角度を求める
		/// </summary>
		/// <param name="x">中心の座標X</param>
		/// <param name="y">中心の座標Y</param>
		/// <param name="spx">始点の座標X</param>
		/// <param name="spy">始点の座標Y</param>
		/// <param name="epx">終点の座標X</param>
		/// <param name="epy">終点の座標Y</param>
		/// <param name="isClockwise">回転方向</param>
        /// <returns></returns>
		public static long GetCenterAngle(long x ,long y ,long spx ,long spy ,long epx ,long epy ,bool isClockwise)
		{
			long angleSp = Math.Instance.GetAngleOfRightAngledTriangle(x, y, spx, spy);
			long angleEp = Math.Instance.GetAngleOfRightAngledTriangle(x, y, epx, epy);

			// Equal angles count as a full turn counterclockwise and as zero clockwise.
			if(angleEp <= angleSp)
			{
				angleEp += 360000000000;
			}
			
			long retd = angleEp - angleSp;
			
			if(isClockwise)
			{
				// The clockwise sweep is the complement of the counterclockwise one: start 90e9
				// and end 30e9 give 300e9 counterclockwise and 60e9 clockwise.
				retd = (360000000000 - (angleEp - angleSp));
			}
			return retd;
		}
		
		/// <summary>
		/// 中心角度を求める
		/// </summary>
		/// <param name="sa">始点角度の角度</param>
		/// <param name="ea">終点の角度</param>
		/// <param name="isClockwise">回転方向</param>
        /// <returns></returns>
		public static long GetCenterAngle(long sa ,long ea ,bool isClockwise)
		{
			// Equal angles give a full turn counterclockwise and zero clockwise, as in the point
			// overload.
			if(ea <= sa)
			{
				ea += 360000000000;
			}
			
			long retd = ea - sa;
			
			if(isClockwise)
			{
				retd = (360000000000 - (ea - sa));
			}
			return retd;
		}
		
		/// <summary>
		/// 始角度から終わり角度へ一周しないように中心角度を求める
		/// </summary>
		/// <param name="startAngle"></param>
		/// <param name="endAngle"></param>
		/// <param name="isClockwise"></param>
        /// <returns></returns>
		public static long GetCenterAngleStartToEnd(long startAngle ,long endAngle ,bool isClockwise)
		{
			// Swapping lets the clockwise case reuse the counterclockwise unwrapping, since a
			// clockwise arc from start to end covers the same angles as a counterclockwise one
			// from end to start.
			if(isClockwise)
			{
				long tmp = endAngle;
				endAngle = startAngle;
				startAngle =tmp;
			}
			if(startAngle > endAngle)
			{
				// Unwrapping the end keeps the average inside the arc: start 300e9 and end 60e9
				// become 300e9 and 420e9, giving 360e9, which is not reduced back below a full
				// turn.
				endAngle += 360000000000;
			}

            return (startAngle + endAngle) / 2;
		}

		/// <summary>
		/// 判定する角度が始角度から終わり角度へ一周しないように中心角度を求める円弧間に存在するか
		/// </summary>
		/// <param name="startAngle"></param>
		/// <param name="endAngle"></param>
		/// <param name="isClockwise"></param>
		/// <param name="checkAngle"></param>
        /// <returns></returns>
		public static bool WithInArc(long startAngle ,long endAngle ,bool isClockwise ,long checkAngle)
		{
			// Offset of the checked angle from the start, measured in the arc's own direction.
			long angle1 = ArcMath.GetDistanceAngleStartToEnd(startAngle, checkAngle,isClockwise);
			long angle2 = ArcMath.GetDistanceAngleStartToEnd(startAngle, endAngle, isClockwise);
			
			// Both ends are included, and an arc with equal start and end accepts only the start
			// angle itself.
			return angle1 <= angle2;
		}

        /// <summary>
        /// Returns the sweep from start to end in the given direction, 0 when the angles are equal:
        /// start 350e9 and end 10e9 give 20e9 counterclockwise and 340e9 clockwise.
        /// </summary>
        public static long GetDistanceAngleStartToEnd(long startAngle, long endAngle, bool isClockwise)
        {
            if (isClockwise)
            {
                long tmp = endAngle;
                endAngle = startAngle;
                startAngle = tmp;
            }
            if (startAngle > endAngle)
            {
                endAngle += 360000000000;
            }

            return endAngle - startAngle;
        }

		/// <summary>
		/// 始角度から終わり角度までの短い方の角度差を求める
		/// </summary>
		/// <param name="startAngle"></param>
		/// <param name="endAngle"></param>
        /// <returns></returns>
		public static long GetDistanceAngleStartToEnd(long startAngle ,long endAngle)
		{
			long distance1 = ArcMath.GetDistanceAngleStartToEnd(startAngle, endAngle,  false);
			long distance2 = ArcMath.GetDistanceAngleStartToEnd(startAngle, endAngle,  true);
			
			if(distance1 < distance2)
			{
				return distance1;
			}
			else
			{
				// Ties return the clockwise distance, which equals the counterclockwise one in
				// that case.
				return distance2;
			}
		}

        /// <summary>
        /// Subtracts the distance from the center to the point that GetCenter returns for the two
        /// end points from the radius.
        /// </summary>
        public static long GetArrowHeight(long centerX, long centerY, long p1x, long p1y, long p2x, long p2y, long radius)
        {
            PointL mid = new PointL(p1x, p1y).GetCenter(new PointL(p2x, p2y));
            long tmp = Math.Instance.Diagonal(centerX, centerY, mid.X, mid.Y, true);
            return radius - tmp;
        }

		/// <summary>
		/// 円弧盛り上がり値から、半径・中心点・角度を求める
		/// </summary>
		/// <param name="bu">盛り上がり値</param>
		/// <param name="x1">始点X</param>
		/// <param name="x2">終点X</param>
		/// <param name="y1">始点Y</param>
		/// <param name="y2">終点Y</param>
		/// <param name="radius">半径</param>
		/// <param name="cx">中心点X</param>
		/// <param name="cy">中心点Y</param>
		/// <param name="a1">始点角度</param>
		/// <param name="a2">終点角度</param>
		public static void GetArcInfoFromBulge(long bu, long x1, long x2, long y1, long y2, out long radius, out long cx, out long cy, out long a1, out long a2)
		{
            double radius_out, cx_out, cy_out, a1_out, a2_out;
            // The double overload takes start X, end X, start Y, end Y in that order, so the
            // parameter order must be kept when calling either overload.
            GetArcInfoFromBulge(UnitConverterD.Du2Mm(bu), UnitConverterD.Du2Mm(x1), UnitConverterD.Du2Mm(x2), UnitConverterD.Du2Mm(y1), UnitConverterD.Du2Mm(y2), out radius_out, out cx_out, out cy_out, out a1_out, out a2_out);
            Math.Instance.Diagonal(x1, y1, x2, y2, true);

            // The result is converted from mm and degrees back to du, as in GetArcInfoFromAngle.
            radius = UnitConverterD.Mm2Du(radius_out);
            cx = UnitConverterD.Mm2Du(cx_out);
            cy = UnitConverterD.Mm2Du(cy_out);
            // The angles come back in degrees and are scaled to du directly, not converted as
            // lengths.
            a1 = UnitConverterD.Degree2Du(a1_out);
            a2 = UnitConverterD.Degree2Du(a2_out);
		}

        public static void GetArcInfoFromBulge(double bu, double x1, double x2, double y1, double y2, out double out_radius, out double out_cx, out double out_cy, out double out_a1, out double out_a2)
        {
			double radius = 0;
            double cx = 0;
            double cy = 0;
            double start_angle = 0;
            double end_angle = 0;
            // A zero bulge leaves every output at zero.
            if (bu != 0)
			{
                var temp_angle = CalcAngle(x1, y1, x2, y2, false);
                // The bulge is treated as the tangent of a quarter of the sweep in radians.
                // For example, bu 1 gives a sweep of pi.
                var temp_sita = 4 * System.Math.Atan(bu);

                // Radius is half the chord over the sine of half the sweep: start (0,0), end (2,0)
                // and bu 1 give a sweep of pi and radius 1.
                radius = System.Math.Abs(System.Math.Sqrt(System.Math.Pow(x2 - x1, 2) + System.Math.Pow(y2 - y1, 2)) / 2 / System.Math.Sin(temp_sita / 2));
                // The center lies one radius from the start, turned from the chord direction by
                // (pi - |sweep|) / 2 toward the sweep's sign: a bulge of tan(pi/8) gives sweep
                // pi/2, radius root 2, a turn of pi/4 and center (1,1).
                cx = x1 + radius * System.Math.Cos(temp_angle + ((System.Math.PI - System.Math.Abs(temp_sita)) / 2) * System.Math.Sign(temp_sita));
                cy = y1 + radius * System.Math.Sin(temp_angle + ((System.Math.PI - System.Math.Abs(temp_sita)) / 2) * System.Math.Sign(temp_sita));

                if (bu > 0)
                {
                    start_angle = CalcAngle(cx, cy, x1, y1, true);
                    end_angle = CalcAngle(cx, cy, x2, y2, true);
                }
                else
                {
                    // For a negative bulge the two angles are swapped, so a1 is measured to the
                    // end point and a2 to the start point.
                    start_angle = CalcAngle(cx, cy, x2, y2, true);
                    end_angle = CalcAngle(cx, cy, x1, y1, true);
                }
			}

			out_cx = cx;
			out_cy = cy;
			out_radius = radius;
			out_a1 = start_angle;
			out_a2 = end_angle;
        }

		/// <summary>
		/// 円弧角度から、半径・中心点・角度を求める
		/// </summary>
		/// <param name="angle">円弧の角度</param>
		/// <param name="x1">始点X</param>
		/// <param name="x2">終点X</param>
		/// <param name="y1">始点Y</param>
		/// <param name="y2">終点Y</param>
		/// <param name="radius">半径</param>
		/// <param name="cx">中心点X</param>
		/// <param name="cy">中心点Y</param>
		/// <param name="a1">始点角度</param>
		/// <param name="a2">終点角度</param>
		public static void GetArcInfoFromAngle(long angle, long x1, long x2, long y1, long y2, out long radius, out long cx, out long cy, out long a1, out long a2)
		{
            double radius_out, cx_out, cy_out, a1_out, a2_out;
            GetArcInfoFromAngle(UnitConverterD.Du2Degree(angle), UnitConverterD.Du2Mm(x1), UnitConverterD.Du2Mm(x2), UnitConverterD.Du2Mm(y1), UnitConverterD.Du2Mm(y2), out radius_out, out cx_out, out cy_out, out a1_out, out a2_out);
            Math.Instance.Diagonal(x1, y1, x2, y2, true);

            radius = UnitConverterD.Mm2Du(radius_out);
            cx = UnitConverterD.Mm2Du(cx_out);
            cy = UnitConverterD.Mm2Du(cy_out);
            a1 = UnitConverterD.Degree2Du(a1_out);
            a2 = UnitConverterD.Degree2Du(a2_out);
		}

        public static void GetArcInfoFromAngle(double angle, double x1, double x2, double y1, double y2, out double out_radius, out double out_cx, out double out_cy, out double out_a1, out double out_a2)
        {
            double radius = 0;
            double cx = 0;
            double cy = 0;
            double start_angle = 0;
            double end_angle = 0;
            if (angle != 0)
            {
                var temp_angle = CalcAngle(x1, y1, x2, y2, false);
                // The sweep is given directly in degrees here, so 90 gives the same center (1,1)
                // as the bulge example for start (0,0) and end (2,0).
                var temp_sita = angle * System.Math.PI / 180;

                radius = System.Math.Abs(System.Math.Sqrt(System.Math.Pow(x2 - x1, 2) + System.Math.Pow(y2 - y1, 2)) / 2 / System.Math.Sin(temp_sita / 2));
                cx = x1 + radius * System.Math.Cos(temp_angle + ((System.Math.PI - System.Math.Abs(temp_sita)) / 2) * System.Math.Sign(temp_sita));
                cy = y1 + radius * System.Math.Sin(temp_angle + ((System.Math.PI - System.Math.Abs(temp_sita)) / 2) * System.Math.Sign(temp_sita));

                // A negative sweep swaps the two returned angles, as in the bulge overload.
                if (angle > 0)
                {
                    start_angle = CalcAngle(cx, cy, x1, y1, true);
                    end_angle = CalcAngle(cx, cy, x2, y2, true);
                }
                else
                {
                    start_angle = CalcAngle(cx, cy, x2, y2, true);
                    end_angle = CalcAngle(cx, cy, x1, y1, true);
                }
            }

            out_cx = cx;
            out_cy = cy;
            out_radius = radius;
            out_a1 = start_angle;
            out_a2 = end_angle;
        }

		public static double CalcAngle(double x1, double y1, double x2, double y2, bool isdegree = true)
		{
            var temp_x = x2 - x1;
            // Atan2 gives the direction from the first point to the second in the range -pi to pi:
            // (0,0) to (0,1) gives pi/2, or 90 in degrees.
            var result_rad = System.Math.Atan2(y2 - y1, temp_x);
            var result_deg = result_rad / (System.Math.PI / 180);

            if (isdegree)
			{
				return result_deg;
			}
			else
			{
				return result_rad;
			}
		}

		public static long CalcAngle(long x1, long y1, long x2, long y2, bool isdegree = true)
		{
			// The angle is scaled to du from degrees or radians, keeping the fraction.
			double angle = CalcAngle(UnitConverterD.Du2Mm(x1), UnitConverterD.Du2Mm(y1), UnitConverterD.Du2Mm(x2), UnitConverterD.Du2Mm(y2), isdegree);
			// The result is in du of degrees or of radians, following the flag.
			return isdegree ? UnitConverterD.Degree2Du(angle) : UnitConverterD.Radian2Du(angle);
		}
	}
}
