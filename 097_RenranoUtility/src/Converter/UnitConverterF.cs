/*
 * Float versions of the UnitConverterD conversions under the same method names. Each fractional
 * result is computed in double and then cast to float, so only about seven significant digits
 * survive. Conversions into du return long but truncate toward zero, without the ±0.5 rounding.
 * Du2Micron is added here, and SomeUnit2Du and Du2SomeUnit choose a conversion from a unit name
 * before passing other names to UnitType.GetType.
 */
using global::System.Collections.Generic;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using UnitType = Renrano.Type.UnitType;

namespace Renrano.Utility.Converter;

public class UnitConverterF
{
	public const double Inch2MeterRate = 0.0254;

	public const double Inch2DpiRate = 96.0;

	public const double Dpi2InchRate = 1.0 / 96.0;

	public const double Du2MmRate = 0.000000001;

	public const double Du2MicronRate = 0.000000000001;

	public const double Du2MilRate = 3.9370078740157486E-08;

	public const double Du2InchRate = 3.9370078740157485E-11;

	public const double Mm2DuRate = 1000000000.0;

	public const double Micron2DuRate = 1000000000000.0;

	public const double Mm2MilRate = 39.37007874015748;

	public const double Mm2InchRate = 0.03937007874015748;

	public const double Mil2DuRate = 25400000.0;

	public const double Mil2MmRate = 0.0254;

	public const double Mil2InchRate = 0.001;

	public const double Inch2DuRate = 25400000000.0;

	public const double Inch2MmRate = 25.4;

	public const double Inch2MilRate = 1000.0;

	public const double Mm2PtRate = 0.35277777777777775;

	public const double Du2PtRate = 3.5277777777777777E-10;

	public const double Pt2MmRate = 2.834645669291339;

	public const double Pt2DuRate = 2834645669.291339;

	public const double Degree2RadianRate = 0.017453292519943295;

	public const double Radian2DegreeRate = 57.29577951308232;

	public const double Degree2DuRate = 1000000000.0;

	public const double Du2DegreeRate = 1E-09;

	public const double Radian2DuRate = 57295779513.08232;

	public const double Du2RadianRate = 1.7453292519943298E-11;

	public const double Pixcel2DuRate = 42333333.333333336;

	public const double Du2PixcelRate = 2.3622047244094487E-08;

	public static float Degree2Radian(double degree)
	{
		return (float)(degree * 0.017453292519943295);
	}

	public static float Radian2Degree(double rad)
	{
		return (float)(rad * 57.29577951308232);
	}

	/// <summary>
	/// Truncates, so 1.5 degrees gives 1500000000.
	/// </summary>
	public static long Degree2Du(double degree)
	{
		return (long)(degree * 1000000000.0);
	}

	public static float Du2Degree(double du)
	{
		return (float)(du * 1E-09);
	}

	public static long Radian2Du(double rad)
	{
		return (long)(rad * 57295779513.08232);
	}

	public static float Du2Radian(double du)
	{
		return (float)(du * 1.7453292519943298E-11);
	}

	public static float Mm2Pt(double mm)
	{
		return (float)(mm * Mm2PtRate);
	}

	public static float Du2Pt(double du)
	{
		return (float)(du * 3.5277777777777777E-10);
	}

	public static float Pt2Mm(double pt)
	{
		return (float)(pt * Pt2MmRate);
	}

	public static long Pt2Du(double pt)
	{
		return (long)(pt * Pt2DuRate);
	}

	/// <summary>
	/// The float cast loses precision on large inputs, so 123456789012 du gives about 123.45679
	/// rather than 123.456789012.
	/// </summary>
	public static float Du2Mm(double du)
	{
		return (float)(du * 1E-09);
	}

	public static float Du2Mil(double du)
	{
		return (float)(du * 3.9370078740157486E-08);
	}

	public static float Du2Inch(double du)
	{
		return (float)(du * 3.9370078740157485E-11);
	}

	/// <summary>
	/// Uses 1e6 du per micron, so 2500000 du gives 2.5.
	/// </summary>
	public static float Du2Micron(double du)
	{
		return (float)(du * 1E-06);
	}

	/// <summary>
	/// Truncates toward zero with no rounding offset, so a product of 2.9 du gives 2 and -2.9 gives
	/// -2.
	/// </summary>
	public static long Mm2Du(double mm)
	{
		return (long)(mm * 1000000000.0);
	}

	public static float Mm2Inch(double mm)
	{
		return (float)(mm * Mm2InchRate);
	}

	public static float Mm2Mil(double mm)
	{
		return (float)(mm * Mm2MilRate);
	}

	/// <summary>
	/// Truncates like Mm2Du, so 1 mil gives 25400000.
	/// </summary>
	public static long Mil2Du(double mil)
	{
		return (long)(mil * 25400000.0);
	}

	/// <summary>
	/// Uses 1e6 du per micron, so 1 micron gives 1000000 du.
	/// </summary>
	public static long Micron2Du(double micron)
	{
		return (long)(micron * 1000000.0);
	}

	public static float Mil2Mm(double mil)
	{
		return (float)(mil * 0.0254);
	}

	public static float Mil2Inch(double mil)
	{
		return (float)(mil * 0.0010);
	}

	/// <summary>
	/// Truncates, so 1 inch gives 25400000000.
	/// </summary>
	public static long Inch2Du(double inch)
	{
		return (long)(inch * 25400000000.0);
	}

	public static float Inch2Mm(double inch)
	{
		return (float)(inch * 25.4);
	}

	public static float Inch2Mil(double inch)
	{
		return (float)(inch * 1000.0);
	}

	/// <summary>
	/// Matches "deg", "rad" and "pt" without regard to case. Every other name goes to
	/// UnitType.GetType, with no dictionary check and no raw-value fallback.
	/// </summary>
	public static long SomeUnit2Du(string unit, double n)
	{
		if (string.Compare(unit, "deg", ignoreCase: true) == 0)
		{
			return Degree2Du(n);
		}
		if (string.Compare(unit, "rad", ignoreCase: true) == 0)
		{
			return Radian2Du(n);
		}
		if (string.Compare(unit, "pt", ignoreCase: true) == 0)
		{
			return Pt2Du(n);
		}
		return SomeUnit2Du(UnitType.GetType(unit), n);
	}

	/// <summary>
	/// Handles inch, mil and mm only; other values call Setting.Break and then convert as
	/// millimetres.
	/// </summary>
	public static long SomeUnit2Du(UnitType unit, double n)
	{
		if (unit.Equals(UnitType.inch))
		{
			return Inch2Du(n);
		}
		if (unit.Equals(UnitType.mil))
		{
			return Mil2Du(n);
		}
		if (unit.Equals(UnitType.mm))
		{
			return Mm2Du(n);
		}
		Setting.Break();
		return Mm2Du(n);
	}

	/// <summary>
	/// "du" returns the input cast to float; other names go through UnitType.GetType.
	/// </summary>
	public static float Du2SomeUnit(string unit, double du)
	{
		if (string.Compare(unit, "deg", ignoreCase: true) == 0)
		{
			return Du2Degree(du);
		}
		if (string.Compare(unit, "rad", ignoreCase: true) == 0)
		{
			return Du2Radian(du);
		}
		if (string.Compare(unit, "pt", ignoreCase: true) == 0)
		{
			return Du2Pt(du);
		}
		if (string.Compare(unit, "du", ignoreCase: true) == 0)
		{
			return (float)du;
		}
		return Du2SomeUnit(UnitType.GetType(unit), du);
	}

	/// <summary>
	/// Same unit handling as the UnitType overload of SomeUnit2Du, so an unhandled UnitType is
	/// converted as millimetres after Setting.Break.
	/// </summary>
	public static float Du2SomeUnit(UnitType unit, double du)
	{
		if (unit.Equals(UnitType.inch))
		{
			return Du2Inch(du);
		}
		if (unit.Equals(UnitType.mil))
		{
			return Du2Mil(du);
		}
		if (unit.Equals(UnitType.mm))
		{
			return Du2Mm(du);
		}
		Setting.Break();
		return Du2Mm(du);
	}

	/// <summary>
	/// Stays in double and uses 96 per inch.
	/// </summary>
	public static double Dpi2Inch(double dpi)
	{
		return dpi * (1.0 / 96.0);
	}

	public static double Inch2Dpi(double inch)
	{
		return inch * 96.0;
	}

	/// <summary>
	/// Truncates toward zero.
	/// </summary>
	public static int Du2Pixcel(double du)
	{
		return (int)(du * Du2PixcelRate);
	}

	/// <summary>
	/// One pixel gives 42333333 du after truncation.
	/// </summary>
	public static long Pixcel2Du(int pixcel)
	{
		return (long)((double)pixcel * 42333333.333333336);
	}
}
