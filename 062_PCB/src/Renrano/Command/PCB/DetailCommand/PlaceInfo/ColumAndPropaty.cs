/*
 * Holds the values of one placement row for display and comparison. Reference keeps a part's name
 * text and sorts through ReferenceComparer. Coordinate keeps a position as a long in the stored
 * unit, and converts to and from a chosen unit through UnitConverterD. Both report the character
 * length of their text, which MakeFormatCommand uses to size output columns.
 */
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using System;

namespace Renrano.Command.PCB.DetailCommand.PlaceInfo
{
    public class Reference : PlaceInfoPropatyKey
    {
        public Reference(string reference) : base(reference)
        {
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        public int GetLength()
        {
            return ToString().Length;
        }
    }

	/// <summary>
	/// PlaceInfoのプロパティのKEYの抽象
	/// </summary>
    public class PlaceInfoPropatyKey : IComparable<PlaceInfoPropatyKey>
    {
        private readonly string _value;

        public string Value
        {
            get
            {
                return _value;
            }
        }

        public PlaceInfoPropatyKey(string value)
        {
            _value = value;
        }

        public int CompareTo(PlaceInfoPropatyKey other)
        {
            // Passes the raw strings to ReferenceComparer for ordering; PlaceInfoFactory sorts
            // exported rows with this.
            return ReferenceComparer.Instance.Compare(Value, other.Value);
        }
    }

    public class Coordinate
    {
        private readonly long _value;
        private Type.UnitType _unit;

        public long Value
        {
            get
            {
                return _value;
            }
        }

        /// <summary>
        /// Stores the value unchanged, so callers pass a value already in the stored unit, as
        /// footprint positions are.
        /// </summary>
        public Coordinate(long coordinate, Type.UnitType unit)
        {
            _value = coordinate;
            _unit = unit;
        }

        public Coordinate(double coordinate, Type.UnitType unit)
        {
            _value = UnitConverterD.SomeUnit2Du(unit, coordinate);
            _unit = unit;
        }

        public override string ToString()
        {
            return UnitConverterD.Du2SomeUnit(_unit, Value).ToString();
        }

        public int GetLength()
        {
            return ToString().Length;
        }
    }
}
