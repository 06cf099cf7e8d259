/*
 * Eight singleton orientations: four angles and the same four mirrored. Each has a name, a
 * description key, a BitType position and a one-bit BigInteger mask of 1 shifted by that position.
 * Unlike the other types here, it does not implement IBitFormattable, and its ToBit returns a
 * BigInteger. The variants set the mask and the position in their constructor bodies, after the
 * base constructor has set the mask to 0. The static fields must stay above Dictionary, which maps
 * names back to instances.
 */
using Renrano.Resources;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type
{
    public abstract class MirrorAngleType
    {
        public enum BitType
        {
            /// <summary>
            /// Positions 0 to 3 are the plain angles and 4 to 7 the mirrored ones. A mirrored mask
            /// is therefore the plain one shifted left by 4; for example, Angle90 is 2 and
            /// MirroredAngle90 is 32.
            /// </summary>
            Angle0,
            Angle90,
            Angle180,
            Angle270,
            MirroredAngle0,
            MirroredAngle90,
            MirroredAngle180,
            MirroredAngle270,

            /// <summary>
            /// Its value is 8, the number of orientations, and it has no instance.
            /// </summary>
            __END_OF_ENUM
        }

        private string _name;
        private string _description;

        protected System.Numerics.BigInteger _bit;

        protected BitType _bitType;

        /// <summary>
        /// Only sets the name, the description and a zero mask; _bitType stays Angle0 (0) until the
        /// subclass assigns it.
        /// </summary>
        protected MirrorAngleType(string name, string description)
        {
            _name = name;
            _description = description;

            _bit = new System.Numerics.BigInteger(0);
        }

        public static MirrorAngleType Angle0 = new Angle0Variant();
        public static MirrorAngleType Angle90 = new Angle90Variant();
        public static MirrorAngleType Angle180 = new Angle180Variant();
        public static MirrorAngleType Angle270 = new Angle270Variant();
        public static MirrorAngleType MirroredAngle0 = new MirroredAngle0Variant();
        public static MirrorAngleType MirroredAngle90 = new MirroredAngle90Variant();
        public static MirrorAngleType MirroredAngle180 = new MirroredAngle180Variant();
        public static MirrorAngleType MirroredAngle270 = new MirroredAngle270Variant();

        public static Dictionary<string, MirrorAngleType> Dictionary
        {
            get;
            private set;
        } = new[] { Angle0, Angle90, Angle180, Angle270, MirroredAngle0, MirroredAngle90, MirroredAngle180, MirroredAngle270 }.ToDictionary(a => a.ToString());

        public override string ToString()
        {
            return _name;
        }

        public string ToDescription()
        {
            return System.LM.GetTypeResource(_description);
        }

        public System.Numerics.BigInteger ToBit()
        {
            return _bit;
        }
        
        public BitType ToBitType()
        {
            return _bitType;
        }

        /// <summary>
        /// An unknown name throws KeyNotFoundException.
        /// </summary>
        public static MirrorAngleType GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// Builds a new collection on each call, with one description per Dictionary entry.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        private class Angle0Variant : MirrorAngleType
        {
            public Angle0Variant() : base(EmbeddedStringTable.Lookup(8180), EmbeddedStringTable.Lookup(8179))
            {
                // 1 << 0 = 1. The masks then run 2, 4 and 8 for Angle90 to Angle270, and 16 to 128
                // for the mirrored ones.
                _bit = new System.Numerics.BigInteger(1) << (int)BitType.Angle0;
                _bitType = BitType.Angle0;
            }
        }
        private class Angle90Variant : MirrorAngleType
        {
            public Angle90Variant() : base(EmbeddedStringTable.Lookup(8090), EmbeddedStringTable.Lookup(8082))
            {
                _bit = new System.Numerics.BigInteger(1) << (int)BitType.Angle90;
                _bitType = BitType.Angle90;
            }
        }
        private class Angle180Variant : MirrorAngleType
        {
            public Angle180Variant() : base(EmbeddedStringTable.Lookup(8122), EmbeddedStringTable.Lookup(8115))
            {
                _bit = new System.Numerics.BigInteger(1) << (int)BitType.Angle180;
                _bitType = BitType.Angle180;
            }
        }
        private class Angle270Variant : MirrorAngleType
        {
            public Angle270Variant() : base(EmbeddedStringTable.Lookup(7764), EmbeddedStringTable.Lookup(7757))
            {
                _bit = new System.Numerics.BigInteger(1) << (int)BitType.Angle270;
                _bitType = BitType.Angle270;
            }
        }
        private class MirroredAngle0Variant : MirrorAngleType
        {
            public MirroredAngle0Variant() : base(EmbeddedStringTable.Lookup(7798), EmbeddedStringTable.Lookup(7781))
            {
                _bit = new System.Numerics.BigInteger(1) << (int)BitType.MirroredAngle0;
                _bitType = BitType.MirroredAngle0;
            }
        }
        private class MirroredAngle90Variant : MirrorAngleType
        {
            public MirroredAngle90Variant() : base(EmbeddedStringTable.Lookup(7684), EmbeddedStringTable.Lookup(7732))
            {
                _bit = new System.Numerics.BigInteger(1) << (int)BitType.MirroredAngle90;
                _bitType = BitType.MirroredAngle90;
            }
        }
        private class MirroredAngle180Variant : MirrorAngleType
        {
            public MirroredAngle180Variant() : base(EmbeddedStringTable.Lookup(7892), EmbeddedStringTable.Lookup(7877))
            {
                _bit = new System.Numerics.BigInteger(1) << (int)BitType.MirroredAngle180;
                _bitType = BitType.MirroredAngle180;
            }
        }
        private class MirroredAngle270Variant : MirrorAngleType
        {
            public MirroredAngle270Variant() : base(EmbeddedStringTable.Lookup(7910), EmbeddedStringTable.Lookup(7831))
            {
                // 1 << 7 = 128, the highest mask here, so all eight ORed together give 255.
                _bit = new System.Numerics.BigInteger(1) << (int)BitType.MirroredAngle270;
                _bitType = BitType.MirroredAngle270;
            }
        }
    }
}
