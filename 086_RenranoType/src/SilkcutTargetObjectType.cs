/*
 * Models three silk-cut target sets, each a wider selection than the last, as singleton subclasses
 * of QType. Each subclass passes a BigInteger flag and BitType value through the constructor. The
 * static constructor indexes the three instances by ToString text and by flag value, so GetType
 * and BigIntDictionary both lead back to the same instance. GetDescriptions maps every entry to
 * its description.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class SilkcutTargetObjectType : QType
    {
        #region --FIELDS--
        protected BigInteger _bit;
        protected BitType _bitType;
        /// <summary>
        /// Each option has its own bit rather than a union of smaller ones. ShapeText is 2, not 1 |
        /// 2 = 3, and ShapeTextCopy is 4.
        /// </summary>
        public static SilkcutTargetObjectType Shape = new ShapeVariant();

        public static SilkcutTargetObjectType ShapeText = new ShapeTextVariant();

        public static SilkcutTargetObjectType ShapeTextCopy = new ShapeTextCopyVariant();

        #endregion
        #region --DEFINE--
        /// <summary>
        /// Shape is 0, ShapeText is 1 and ShapeTextCopy is 2, equal to their shift counts.
        /// __END_OF_ENUM is 3.
        /// </summary>
        public enum BitType { Shape, ShapeText, ShapeTextCopy, __END_OF_ENUM }
        #endregion
        #region --PROPERTIES--
        public static Dictionary<string, SilkcutTargetObjectType> Dictionary { get; private set; }

        public static Dictionary<BigInteger, SilkcutTargetObjectType> BigIntDictionary { get; private set; }
        #endregion
        #region --CONSTRUCTOR--
        private class ShapeVariant : SilkcutTargetObjectType
        {
            public ShapeVariant() : base("Shape", "SilkcutTargetObjectType_Shape", new BigInteger(1) << 0, BitType.Shape) { }
        }

        private class ShapeTextVariant : SilkcutTargetObjectType
        {
            /// <summary>
            /// The name contains a comma, so "Shape,Text" is a single dictionary key and must be
            /// passed whole to GetType.
            /// </summary>
            public ShapeTextVariant() : base("Shape,Text", "SilkcutTargetObjectType_Shape,Text", new BigInteger(1) << 1, BitType.ShapeText) { }
        }

        private class ShapeTextCopyVariant : SilkcutTargetObjectType
        {
            public ShapeTextCopyVariant() : base("Shape,Text,Copy", "SilkcutTargetObjectType_Shape,Text,Copy", new BigInteger(1) << 2, BitType.ShapeTextCopy) { }
        }

        #endregion
        #region --INIT--
        static SilkcutTargetObjectType()
        {
            // Both indexes are built from this array. A new option must be listed here to be found
            // by either lookup.
            var types = new SilkcutTargetObjectType[] {
                Shape,
                ShapeText,
                ShapeTextCopy
            };
            Dictionary = types.ToDictionary(type => type.ToString());
            // Keys are 1, 2 and 4. A bit value outside these throws KeyNotFoundException when used
            // as an index.
            BigIntDictionary = types.ToDictionary(type => type.ToBit());
        }

        /// <summary>
        /// QType's constructor receives the name and description first; then this body stores the
        /// subclass's bit and BitType.
        /// </summary>
        protected SilkcutTargetObjectType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }
        #endregion
        #region --PUBLIC METHODS--
        #region --ACCESSOR--
        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        #endregion
        #region --STATIC METHODS--
        public static SilkcutTargetObjectType GetType(string type)
        {
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Looks each key up again and gathers the descriptions into a new collection on every
            // call.
            return new ObservableCollection<string>(Dictionary.Keys.Select(s => Dictionary[s].ToDescription()).ToList());
        }
        #endregion
    }
}
#endregion
