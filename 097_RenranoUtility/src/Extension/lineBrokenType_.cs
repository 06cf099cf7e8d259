/*
 * Steps, mirrors and infers the bend style of a two-segment line. GetNext, GetPCBNext and GetSwap
 * are fixed state tables. The two GetIndicatedBrokenType methods take angles from an origin to the
 * points before and after it, via GetAngleOfRightAngledTriangle, and choose a style from the
 * sectors those angles fall in. The PCB variant can instead steer by a previous angle, and can
 * mirror its result through GetSwap.
 */
using Renrano.Type;
using Renrano.Utility.Calc;

namespace Renrano.Utility.Extension
{
	public static class LineBrokenType_
	{
		/// <summary>
		/// A three-step cycle from HorizontalVertical to StreetSkew to FreeStreet and back to
		/// HorizontalVertical. Each mirrored partner joins the same cycle, and any other value goes
		/// to StreetSkew.
		/// </summary>
		public static LineBrokenType GetPCBNext(this LineBrokenType type)
		{
			switch (type.ToBitType())
			{
				case LineBrokenType.BitType.HorizontalVertical:
				case LineBrokenType.BitType.VerticalHorizontal:
					return LineBrokenType.StreetSkew;
				case LineBrokenType.BitType.StreetSkew:
				case LineBrokenType.BitType.SkewStreet:
					return LineBrokenType.FreeStreet;
				case LineBrokenType.BitType.FreeStreet:
				case LineBrokenType.BitType.FreeSkew:
					return LineBrokenType.HorizontalVertical;
				default:
					return LineBrokenType.StreetSkew;
			}
		}

		/// <summary>
		/// Keeps the orientation while stepping: HorizontalVertical goes to StreetSkew and then
		/// FreeSkew, and VerticalHorizontal goes to SkewStreet and then FreeStreet. Both free
		/// styles and any other value return to HorizontalVertical.
		/// </summary>
		public static LineBrokenType GetNext(this LineBrokenType type)
		{
			if (type.Equals(LineBrokenType.HorizontalVertical))
				return LineBrokenType.StreetSkew;
			if (type.Equals(LineBrokenType.VerticalHorizontal))
				return LineBrokenType.SkewStreet;
			if (type.Equals(LineBrokenType.StreetSkew))
				return LineBrokenType.FreeSkew;
			if (type.Equals(LineBrokenType.SkewStreet))
				return LineBrokenType.FreeStreet;
			return LineBrokenType.HorizontalVertical;
		}

		/// <summary>
		/// Mirrors each style to its partner. FreeStreet and any unlisted value both become
		/// FreeSkew, so applying GetSwap twice restores only the six named styles.
		/// </summary>
		public static LineBrokenType GetSwap(this LineBrokenType type)
		{
			if (type.Equals(LineBrokenType.HorizontalVertical))
				return LineBrokenType.VerticalHorizontal;
			if (type.Equals(LineBrokenType.VerticalHorizontal))
				return LineBrokenType.HorizontalVertical;
			if (type.Equals(LineBrokenType.StreetSkew))
				return LineBrokenType.SkewStreet;
			if (type.Equals(LineBrokenType.SkewStreet))
				return LineBrokenType.StreetSkew;
			if (type.Equals(LineBrokenType.FreeSkew))
				return LineBrokenType.FreeStreet;
			return LineBrokenType.FreeSkew;
		}

        /// <summary>
        /// Returns a new orientation only when the before and after directions end up in different
        /// sectors. Otherwise, and for any type outside the orthogonal and skew pairs, the input
        /// type comes back unchanged.
        /// </summary>
        public static LineBrokenType GetIndicatedBrokenTypeForSchematic(this LineBrokenType type, PointL origin_point, PointL before_point, PointL after_point)
		{
			long angle_1 = Math.Instance.GetAngleOfRightAngledTriangle(origin_point.X, origin_point.Y, before_point.X, before_point.Y);
			long angle_2 = Math.Instance.GetAngleOfRightAngledTriangle(origin_point.X, origin_point.Y, after_point.X, after_point.Y);

			if (Object_.EqualsAny(type, LineBrokenType.HorizontalVertical, LineBrokenType.VerticalHorizontal))
			{
				// Integer division gives each direction's sector index; for example, an angle of
				// 100_000_000_000 gives 1.
				long a_angle_80 = angle_1 / 90_000_000_000;
				long b_angle_80 = angle_2 / 90_000_000_000;
				// When both indices are equal and the before angle lies exactly on a sector
				// boundary, the after index is moved one sector back, with 0 wrapping to 3, so the
				// pair still counts as a turn. A tie off a boundary keeps the indices equal and
				// falls through to return type.
				if (a_angle_80 == b_angle_80)
				{
					switch (angle_1)
					{
						case 0L:
							b_angle_80 = 3L;
							break;
						case 90_000_000_000L:
						case 180_000_000_000L:
						case 270_000_000_000L:
							b_angle_80--;
							break;
					}
				}

				if (a_angle_80 != b_angle_80)
				{
					// Indices 0 and 3 are treated as neighbours and give HorizontalVertical.
					// Otherwise the parity of the after index, and whether it is above or below
					// the before index, decide: for example, a=1 and b=2 gives an even b with a<b,
					// so HorizontalVertical.
					if (a_angle_80 == 0L && b_angle_80 == 3L || a_angle_80 == 3L && b_angle_80 == 0L)
						return LineBrokenType.HorizontalVertical;
					else if (a_angle_80 < b_angle_80)
						return ((b_angle_80 & 1L) == 0L) ? LineBrokenType.HorizontalVertical : LineBrokenType.VerticalHorizontal;
					else
						return ((b_angle_80 & 1L) == 0L) ? LineBrokenType.VerticalHorizontal : LineBrokenType.HorizontalVertical;
				}
			}
			else if (Object_.EqualsAny(type, LineBrokenType.SkewStreet, LineBrokenType.StreetSkew))
			{
				// This is the same scheme with sectors 45_000_000_000 wide: 0 and 7 are the
				// wrapping neighbours, and the results are StreetSkew or SkewStreet.
				long a_angle_45 = angle_1 / 45_000_000_000;
				long b_angle_45 = angle_2 / 45_000_000_000;

				if (a_angle_45 == b_angle_45)
				{
					switch (angle_1)
					{
						case 0L:
							b_angle_45 = 7L;
							break;
						case 45_000_000_000L:
						case 90_000_000_000L:
						case 135_000_000_000L:
						case 180_000_000_000L:
						case 225_000_000_000L:
						case 270_000_000_000L:
						case 315_000_000_000L:
							b_angle_45--;
							break;
					}
				}

				if (a_angle_45 != b_angle_45)
				{
					if (a_angle_45 == 0L && b_angle_45 == 7L || a_angle_45 == 7L && b_angle_45 == 0L)
						return LineBrokenType.StreetSkew;
					else if (a_angle_45 < b_angle_45)
						return ((b_angle_45 & 1L) == 0L) ? LineBrokenType.StreetSkew : LineBrokenType.SkewStreet;
					else
						return ((b_angle_45 & 1L) == 0L) ? LineBrokenType.SkewStreet : LineBrokenType.StreetSkew;
				}
			}

			return type;
		}

		/// <summary>
		/// With prev_angle set, the orthogonal branch ignores before_point and judges by the
		/// distance from prev_angle to the after direction. Without prev_angle it repeats the
		/// schematic sector test and returns early, so is_swap is not applied. The skew branch
		/// without prev_angle simply yields StreetSkew.
		/// </summary>
		public static LineBrokenType GetIndicatedBrokenTypeForPCB(this LineBrokenType type, PointL origin_point, PointL before_point, PointL after_point, long? prev_angle, bool is_swap)
		{
			var indicate_type = type;

			long angle_1 = Math.Instance.GetAngleOfRightAngledTriangle(origin_point.X, origin_point.Y, before_point.X, before_point.Y);
			long angle_2 = Math.Instance.GetAngleOfRightAngledTriangle(origin_point.X, origin_point.Y, after_point.X, after_point.Y);

			if (Object_.EqualsAny(type, LineBrokenType.HorizontalVertical, LineBrokenType.VerticalHorizontal))
			{
				if (prev_angle != null)
				{
					indicate_type = LineBrokenType.HorizontalVertical;
					long distance_angle = ArcMath.GetDistanceAngleStartToEnd(prev_angle.Value, angle_2);

					long? prev_angle_1 = prev_angle / 45_000_000_000;
					// The distance test runs only when prev_angle is an even multiple of
					// 45_000_000_000, such as 0 or 90_000_000_000; any other prev_angle yields
					// HorizontalVertical. A prev_angle of 0 or 180_000_000_000 selects the first
					// rule, and other even multiples select the mirrored one.
					if (prev_angle % 45_000_000_000 == 0 && (prev_angle_1 & 1) == 0)
					{
						if (prev_angle == 0 || prev_angle == 180_000_000_000)
						{
							// A distance strictly between 90_000_000_000 and 270_000_000_000
							// selects VerticalHorizontal here; either bound counts as outside.
							if (distance_angle < 270_000_000_000 && distance_angle > 90_000_000_000)
								indicate_type = LineBrokenType.VerticalHorizontal;
							else
								indicate_type = LineBrokenType.HorizontalVertical;
						}
						else
						{
							if (distance_angle < 270_000_000_000 && distance_angle > 90_000_000_000)
								indicate_type = LineBrokenType.HorizontalVertical;
							else
								indicate_type = LineBrokenType.VerticalHorizontal;
						}
					}
					else
						indicate_type = LineBrokenType.HorizontalVertical;
				}
				else
				{
					long a_angle_80 = angle_1 / 90_000_000_000;
					long b_angle_80 = angle_2 / 90_000_000_000;
					if (a_angle_80 == b_angle_80)
					{
						switch (angle_1)
						{
							case 0L:
								b_angle_80 = 3L;
								break;
							case 90_000_000_000L:
							case 180_000_000_000L:
							case 270_000_000_000L:
								b_angle_80--;
								break;
						}
					}

					if (a_angle_80 != b_angle_80)
					{
						if (a_angle_80 == 0L && b_angle_80 == 3L || a_angle_80 == 3L && b_angle_80 == 0L)
							indicate_type = LineBrokenType.HorizontalVertical;
						else if (a_angle_80 < b_angle_80)
							indicate_type = ((b_angle_80 & 1L) == 0L) ? LineBrokenType.HorizontalVertical : LineBrokenType.VerticalHorizontal;
						else
							indicate_type = ((b_angle_80 & 1L) == 0L) ? LineBrokenType.VerticalHorizontal : LineBrokenType.HorizontalVertical;
					}

					return indicate_type;
				}
			}
			else if (Object_.EqualsAny(type, LineBrokenType.SkewStreet, LineBrokenType.StreetSkew))
			{
				indicate_type = LineBrokenType.StreetSkew;
				if (prev_angle != null)
				{
					long distance_angle = ArcMath.GetDistanceAngleStartToEnd(prev_angle.Value, angle_2);

					long? prev_angle_1 = prev_angle / 45_000_000_000;
					// Even and odd multiples of 45_000_000_000 use the same distance windows with
					// opposite results; a prev_angle that is not a multiple leaves StreetSkew.
					if (prev_angle % 45_000_000_000 == 0 && (prev_angle_1 & 1) == 0)
					{

						if ((distance_angle < 90_000_000_000 && distance_angle > 45_000_000_000) || (distance_angle < 315_000_000_000 && distance_angle > 270_000_000_000))
							indicate_type = LineBrokenType.SkewStreet;
						else if (distance_angle < 225_000_000_000 && distance_angle > 135_000_000_000)
							indicate_type = LineBrokenType.SkewStreet;
						else
							indicate_type = LineBrokenType.StreetSkew;
					}
					else if (prev_angle % 45_000_000_000 == 0)
					{
						if ((distance_angle < 90_000_000_000 && distance_angle > 45_000_000_000) || (distance_angle < 315_000_000_000 && distance_angle > 270_000_000_000))
							indicate_type = LineBrokenType.StreetSkew;
						else if (distance_angle < 225_000_000_000 && distance_angle > 135_000_000_000)
							indicate_type = LineBrokenType.StreetSkew;
						else
							indicate_type = LineBrokenType.SkewStreet;
					}
				}
			}

			// The swap applies on every path except the early return from the orthogonal branch
			// without prev_angle.
			return is_swap ? indicate_type.GetSwap() : indicate_type;
		}
	}
}
