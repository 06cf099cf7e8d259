/*
 * Defines the pad shapes as four shared static instances, each holding a display name, a
 * description resource key, a one-bit flag and an enum tag. Private nested subclasses supply those
 * values in their constructors after the base constructor has set the bit to zero. A name-keyed
 * static dictionary lets callers turn stored text back into an instance, and GetDescriptions
 * resolves every description key through the resource lookup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class PadShapeType : IBitFormattable
    {
        string _name;
        string _description;

        public static PadShapeType Round = new RoundShape();
        public static PadShapeType Square = new SquareShape();
        public static PadShapeType Oblong = new OblongShape();
        public static PadShapeType Rectangle = new RectangleShape();

        /// <summary>
        /// Must follow the four instance fields, since static field initializers run top to bottom
        /// and earlier placement would pass nulls to ToDictionary. RoundShape's key is "Circle",
        /// not "Round", so GetType("Round") throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<string, PadShapeType> _dictionary = new[] { Round, Square, Oblong, Rectangle }.ToDictionary(a => a.ToString());
        public static Dictionary<string, PadShapeType> Dictionary { get => _dictionary; private set => _dictionary = value; }

        protected ulong _bit;
        protected BitType _bitType;

        protected PadShapeType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return System.LM.GetTypeResource(_description);
        }

        public ulong ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        #region static methods
        public static PadShapeType GetType(string type) =>
            Dictionary[type];

        /// <summary>
        /// Builds a new collection on each call, with one resolved description per dictionary
        /// entry, in the dictionary's enumeration order.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions() =>
            new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        #endregion

        private class RoundShape : PadShapeType
        {
            public RoundShape() : base("Circle", "CircleDescription")
            {
                _bit = 1;
                _bitType = BitType.Round;
            }
        }

        private class SquareShape : PadShapeType
        {
            public SquareShape() : base("Square", "SquareDescription")
            {
                _bit = 2;
                _bitType = BitType.Square;
            }
        }

        private class OblongShape : PadShapeType
        {
            public OblongShape() : base("Oblong", "OblongDescription")
            {
                _bit = 4;
                _bitType = BitType.Oblong;
            }
        }

        private class RectangleShape : PadShapeType
        {
            public RectangleShape() : base("Rectangle", "RectangleDescription")
            {
                // Flags 1, 2, 4 and 8 do not overlap, so Square | Rectangle gives 10 and each
                // shape can be tested with a bitwise AND.
                _bit = 8;
                _bitType = BitType.Rectangle;
            }
        }

        public enum BitType
        {
            Round,
            Square,
            Oblong,
            Rectangle
        }
    }
}
