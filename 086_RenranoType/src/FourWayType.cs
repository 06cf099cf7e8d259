/*
 * Defines the four sides of a rectangle as shared instances, each with a name, a resource key for
 * its localized description, a ulong flag and a matching enum value. The flags are 1, 2, 4 and 8,
 * which is 1 shifted left by each BitType ordinal, so the sides can be combined in a mask.
 * Dictionary maps names back to the instances for GetType, and GetDescriptions lists their
 * localized descriptions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Resources;

namespace Renrano.Type
{
    public abstract class FourWayType : IBitFormattable
    {
        /// <summary>
        /// The body runs after the base constructor has zeroed _bit, so it sets the final values:
        /// Left has flag 1 and ordinal 0, and Bottom has flag 8 and ordinal 3.
        /// </summary>
        private class LeftSide : FourWayType
        { public LeftSide() : base("Left", "FWT_LEFT") { _bit = 0b0001; _bitType = BitType.Left; } }
        private class RightSide : FourWayType
        { public RightSide() : base("Right", "FWT_RIGHT") { _bit = 0b0010; _bitType = BitType.Right; } }
        private class TopSide : FourWayType
        { public TopSide() : base("Top", "FWT_TOP") { _bit = 0b0100; _bitType = BitType.Top; } }
        private class BottomSide : FourWayType
        { public BottomSide() : base("Bottom", "FWT_BOTTOM") { _bit = 0b1000; _bitType = BitType.Bottom; } }

        public enum BitType { Left, Right, Top, Bottom }

        private string _name;
        private string _description;

        protected ulong _bit;
        protected BitType _bitType;

        /// <summary>
        /// These must stay above the Dictionary initializer, because static fields are initialized
        /// in textual order and the array would otherwise hold nulls.
        /// </summary>
        public static FourWayType Left = new LeftSide();
        public static FourWayType Right = new RightSide();
        public static FourWayType Top = new TopSide();
        public static FourWayType Bottom = new BottomSide();

        public static Dictionary<string, FourWayType> Dictionary { get; private set; } = new FourWayType[]{
            Left,
            Right,
            Top,
            Bottom,
        }.ToDictionary(a => a.ToString());

        /// <summary>
        /// Zeroes _bit; the subclass body then sets the real flag.
        /// </summary>
        protected FourWayType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = 0;
        }

        public override string ToString() => _name;

        public string ToDescription() => LM.GetTypeResource(_description);

        public ulong ToBit() => _bit;

        public BitType ToBitType() => _bitType;

        /// <summary>
        /// Throws KeyNotFoundException for a name other than the four registered ones.
        /// </summary>
        public static FourWayType GetType(string type) => Dictionary[type];

        public static ObservableCollection<string> GetDescriptions()
        {
            var list = Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList();
            return new ObservableCollection<string>(list);
        }
    }
}
