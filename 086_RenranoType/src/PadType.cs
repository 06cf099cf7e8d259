/*
 * Defines the pad kinds as seven shared static instances whose flags are BigInteger values instead
 * of ulong. Each flag is set to one power of two by a private nested subclass after the base
 * constructor starts it at zero. Each instance also carries a name, a description resource key and
 * a BitType tag. A static dictionary built after the instances maps names back to instances, and
 * GetDescriptions resolves each description key through the resource lookup. Unlike the shape and
 * direction types, this class does not declare IBitFormattable, and its ToBit returns BigInteger.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class PadType
    {
        string _name;
        string _description;

        public static PadType RoundPad = new RoundPadType();
        public static PadType SquarePad = new SquarePadType();
        public static PadType OblongPad = new OblongPadType();
        public static PadType RectanglePad = new RectanglePadType();
        public static PadType CustomPad = new CustomPadType();
        public static PadType None = new NonePadType();
        public static PadType ImitationPad = new ImitationPadType();

        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// Relies on the text order of static initializers: the seven instances above must already
        /// exist, or ToDictionary would call ToString on null. The key for ImitationPad is
        /// "Pseudo", so that is the name GetType expects.
        /// </summary>
        private static Dictionary<string, PadType> _dictionary = new[] { RoundPad, SquarePad, OblongPad, RectanglePad, CustomPad, None, ImitationPad }.ToDictionary(a => a.ToString());
        public static Dictionary<string, PadType> Dictionary { get => _dictionary; private set => _dictionary = value; }

        public enum BitType
        {
            RoundPad,
            SquarePad,
            OblongPad,
            RectanglePad,
            CustomPad,
            None,
            ImitationPad,
            /// <summary>
            /// Sits after ImitationPad with the value 7, the number of members before it.
            /// </summary>
            __END_OF_ENUM
        }

        protected PadType(string name, string description)
        {
            _name = name;
            _description = description;
            _bit = new BigInteger(0);
        }

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return System.LM.GetTypeResource(_description);
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        #region static methods
        public static PadType GetType(string type) =>
            Dictionary[type];

        public static ObservableCollection<string> GetDescriptions() =>
            new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        #endregion

        #region inner class

        private class RoundPadType : PadType
        {
            public RoundPadType() : base("Round", "RoundDescription")
            {
                // The shifts used across the subclasses are 0, 1, 3, 4, 5, 8 and 9, giving 1, 2,
                // 8, 16, 32, 256 and 512. None overlap, so RoundPad | None is 257. The BitType
                // tags, by contrast, run 0 to 6 and are not bit positions.
                _bit = new BigInteger(1) << 0;
                _bitType = BitType.RoundPad;
            }
        }

        private class SquarePadType : PadType
        {
            public SquarePadType() : base("Square", "SquareDescription")
            {
                _bit = new BigInteger(1) << 1;
                _bitType = BitType.SquarePad;
            }
        }

        private class OblongPadType : PadType
        {
            public OblongPadType() : base("Oblong", "OblongDescription")
            {
                _bit = new BigInteger(1) << 3;
                _bitType = BitType.OblongPad;
            }
        }

        private class RectanglePadType : PadType
        {
            public RectanglePadType() : base("Rectangle", "RectangleDescription")
            {
                _bit = new BigInteger(1) << 4;
                _bitType = BitType.RectanglePad;
            }
        }

        private class CustomPadType : PadType
        {
            public CustomPadType() : base("Custom", "CustomDescription")
            {
                _bit = new BigInteger(1) << 5;
                _bitType = BitType.CustomPad;
            }
        }

        private class NonePadType : PadType
        {
            public NonePadType() : base("None", "NoneDescription")
            {
                _bit = new BigInteger(1) << 8;
                _bitType = BitType.None;
            }
        }

        private class ImitationPadType : PadType
        {
            public ImitationPadType() : base("Pseudo", "PseudoDescription")
            {
                _bit = new BigInteger(1) << 9;
                _bitType = BitType.ImitationPad;
            }
        }

        #endregion
    }
}
