/// <summary>
/// The unit conversions of UnitConverterD in the form the PCB commands call them, on the unit name
/// (Environment.Unit.SomeUnit2Du(value)).
/// </summary>
internal static class UnitString
{
    public static long SomeUnit2Du(this string unit, double n) => Renrano.Utility.Converter.UnitConverterD.SomeUnit2Du(unit, n);

    public static double Du2SomeUnit(this string unit, double du) => Renrano.Utility.Converter.UnitConverterD.Du2SomeUnit(unit, du);
}
