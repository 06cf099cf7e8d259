/*
 * Holds horizontal and vertical DPI with value equality over both axes. Default is 96 by 96, the
 * fallback used by PerMonitorDpiService.
 */
namespace Renrano.Utility
{
	public struct Dpi
	{
		public static readonly Dpi Default = new Dpi(96, 96);

		public uint X { get; set; }
		public uint Y { get; set; }

		public Dpi(uint x, uint y)
			: this()
		{
			X = x;
			Y = y;
		}

		public static bool operator ==(Dpi dpi1, Dpi dpi2)
		{
			return dpi1.X == dpi2.X &&
			       dpi1.Y == dpi2.Y;
		}

		public static bool operator !=(Dpi dpi1, Dpi dpi2)
		{
			return !(dpi1 == dpi2);
		}

		public bool Equals(Dpi other)
		{
			return X == other.X && Y == other.Y;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			return obj is Dpi && Equals((Dpi) obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Unchecked casts and multiplication wrap instead of throwing. For example, (96,
				// 96) hashes to 38112 ^ 96 = 38016.
				return ((int) X*397) ^ (int) Y;
			}
		}
	}
}
