/*
 * Holds an angle as a long in an internal unit, converting it from and to the units named by
 * string table entries.
 */
using Renrano.Utility.Converter;

namespace Renrano.Command.PCB.DetailCommand.PlaceInfo
{
    public class Angle
    {
        private readonly long angle;

        public long Value => angle;

        public Angle(long angle)
        {
            this.angle = angle;
        }
        public Angle(double angle)
        {
            // The double is converted into the internal long unit, whereas the long constructor
            // stores its value unchanged.
            this.angle = UnitConverterD.SomeUnit2Du(StringTable.GetString(85611), angle);
        }

        public override string ToString()
        {
            return UnitConverterD.Du2SomeUnit(StringTable.GetString(85588), Value).ToString();
        }

        public int GetLength()
        {
            // The length is that of the converted display text, not of the raw long.
            return ToString().Length;
        }
    }
}
