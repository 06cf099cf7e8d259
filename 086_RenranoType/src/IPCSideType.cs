/*
 * Defines six board-side values (TOP, BOTTOM, BOTH, INTERNAL, ALL, NONE) as singleton instances of
 * private nested subclasses, each with a name, a resource key, a single-bit BigInteger and a
 * BitType. Static field initializers create the instances first, and the static constructor then
 * indexes them by name and by bit, following the same pattern as the layer classifications.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class IPCSideType
    {
        #region string Excluded.
        string name = "";
        string description = "";
        #endregion
        #region Permanence Attribute

        protected BigInteger _bit;
        protected BitType _bitType;

        #endregion

        #region Instance

        /// <summary>
        /// The base constructor zeroes _bit, and each subclass constructor body then sets its own
        /// power of two, from TOP = 1 to NONE = 32.
        /// </summary>
        protected IPCSideType(string name, string description)
        {
            this.name = name;
            this.description = description;
            _bit = new BigInteger(0);
        }

        public static IPCSideType TOP = new TopSide();
        public static IPCSideType BOTTOM = new BottomSide();
        public static IPCSideType BOTH = new BothSide();
        public static IPCSideType INTERNAL = new InternalSide();
        public static IPCSideType ALL = new AllSide();
        public static IPCSideType NONE = new NoneSide();

        #endregion

        #region Static Dictionary

        public static Dictionary<string, IPCSideType> Dictionary { get; private set; }

        public static Dictionary<BigInteger, IPCSideType> BigIntDictionary { get; private set; }
        #endregion

        #region Impl & static initialization for this pair of Class & Instance

        /// <summary>
        /// ToDictionary throws on a repeated name or bit, which would make type initialization fail
        /// for IPCSideType as a whole.
        /// </summary>
        static IPCSideType()
        {
            IPCSideType[] types =
            {
                TOP,
                BOTTOM,
                BOTH,
                INTERNAL,
                ALL,
                NONE,
            };

            Dictionary = types.ToDictionary(x => x.ToString());
            BigIntDictionary = types.ToDictionary(x => x.ToBit());
        }

        public override string ToString()
        {
            return name;
        }

        public string ToDescription()
        {
            return LM.GetTypeResource(description);
        }

        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        public static IPCSideType GetType(string type)
        {
            // Case-sensitive lookup; any name other than the six listed throws
            // KeyNotFoundException.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList());
        }

        #endregion

        #region Impl

        private class TopSide : IPCSideType
        {
            public TopSide() : base("TOP", "TypeIPC_SideType_top")
            {
                _bit = 1 << 0;
                _bitType = BitType.TOP;
            }
        }

        private class BottomSide : IPCSideType
        {
            public BottomSide() : base("BOTTOM", "TypeIPC_SideType_bottom")
            {
                _bit = 1 << 1;
                _bitType = BitType.BOTTOM;
            }
        }

        private class BothSide : IPCSideType
        {
            public BothSide() : base("BOTH", "TypeIPC_SideType_both")
            {
                // BOTH has its own bit, 4, rather than TOP | BOTTOM = 3, so BigIntDictionary has
                // no entry for 3; ALL (16) is likewise not a union of the other bits.
                _bit = 1 << 2;
                _bitType = BitType.BOTH;
            }
        }

        private class InternalSide : IPCSideType
        {
            public InternalSide() : base("INTERNAL", "TypeIPC_SideType_internal")
            {
                _bit = 1 << 3;
                _bitType = BitType.INTERNAL;
            }
        }

        private class AllSide : IPCSideType
        {
            public AllSide() : base("ALL", "TypeIPC_SideType_all")
            {
                _bit = 1 << 4;
                _bitType = BitType.ALL;
            }
        }

        private class NoneSide : IPCSideType
        {
            public NoneSide() : base("NONE", "TypeIPC_SideType_none")
            {
                _bit = 1 << 5;
                _bitType = BitType.NONE;
            }
        }

        /// <summary>
        /// Each member's numeric value n matches the subclass whose bit is 1 &lt;&lt; n, and
        /// __END_OF_ENUM is 6, the number of sides.
        /// </summary>
        public enum BitType
        {
            TOP,
            BOTTOM,
            BOTH,
            INTERNAL,
            ALL,
            NONE,
            __END_OF_ENUM
        }
        #endregion
    }
}
