using Renrano.Utility.Converter;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// The unit conversions of UnitConverterD in the form the PCB commands call them, on the unit name
    /// (Environment.Unit.SomeUnit2Du(value)).
    /// </summary>
    public static class UnitString_
    {
        public static long SomeUnit2Du(this string unit, double n) => UnitConverterD.SomeUnit2Du(unit, n);

        public static double Du2SomeUnit(this string unit, double du) => UnitConverterD.Du2SomeUnit(unit, du);
    }
}
