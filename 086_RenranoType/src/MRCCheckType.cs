/*
 * Defines a fixed set of check kinds. Each kind is one shared instance of a private subclass that
 * carries a name and description from the string table, a one-bit BigInteger value and a matching
 * BitType entry. The static fields create the eighteen instances. Two dictionaries built from them
 * give an instance back from its string form or from its bit. GetType and the dictionary
 * properties expose those lookups, and GetDescriptions turns every instance into a list of
 * descriptions. Each subclass shifts 1 left by the number of its own BitType entry, so bit and
 * enum stay in step.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class MRCCheckType : QType
    {
        /// <summary>
        /// Starts at zero, but the constructor replaces it with the bit passed in.
        /// </summary>
        protected BigInteger _bit = new BigInteger(0);
        protected BitType _bitType;

        /// <summary>
        /// Numbers 0 through 17 name the eighteen checks, and each check's bit is 1 shifted by that
        /// same number, so Clearance has bit 1 and AttributeLayer has 1 &lt;&lt; 17 = 131072.
        /// __END_OF_ENUM follows them with the value 18.
        /// </summary>
        public enum BitType
        {
            Clearance = 0,
            LibraryClearance = 1,
            ReferenceVisible = 2,
            TextAngle = 3,
            LibraryAnnularring = 4,
            ViaAnnularring = 5,
            CopperMinimumLineWidth = 6,
            SilkMinimumLineWidth = 7,
            ResistExistence = 8,
            MetalmaskExistence = 9,
            PadOnVia = 10,
            ReferenceCount = 11,
            ReferenceLayer = 12,
            TextMirror = 13,
            ReferenceAngle = 14,
            ReferenceMirror = 15,
            AttributeCount = 16,
            AttributeLayer = 17,
            __END_OF_ENUM,
            // Kinds that the design data code names; no entry carries them, so they sit after the end mark
            // and leave its value as it was.
            DIFF_DRILL_DRILL_NET_OPPO,
            DIFF_DRILL_DRILL_NET_SAME,
            DIFF_DRILL_NET_OPPO,
            DIFF_DRILL_NET_SAME,
            DIFF_DRILL_WIRE_NET_SAME,
            DIFF_VIA_NET_OPPO,
            DIFF_VIA_NET_SAME,
            DIFF_VIA_SHAPE_NET_OPPO,
            DIFF_VIA_SHAPE_NET_SAME,
            DIFF_VIA_WIRE_NET_OPPO,
            DIFF_VIA_WIRE_NET_SAME,
            DIFF_WIRE_DRILL_NET_SAME,
            DIFF_WIRE_NET_OPPO,
            DIFF_WIRE_NET_SAME,
            DIFF_WIRE_VIA_NET_OPPO,
            DIFF_WIRE_VIA_NET_SAME,
            DIFF_WIRE_WIRE_NET_OPPO,
            DIFF_WIRE_WIRE_NET_SAME,
        }
        /// <summary>
        /// Static fields are set in the order they appear, so these instances exist before the two
        /// dictionary initializers below read them. If the dictionaries came before this block,
        /// their arrays would hold nulls, and ToDictionary would throw while the type initializes.
        /// </summary>
        public static MRCCheckType Clearance = new ClearanceCheck();
        public static MRCCheckType LibraryClearance = new LibraryClearanceCheck();
        public static MRCCheckType ReferenceVisible = new ReferenceVisibleCheck();
        public static MRCCheckType TextAngle = new TextAngleCheck();
        public static MRCCheckType LibraryAnnularring = new LibraryAnnularringCheck();
        public static MRCCheckType ViaAnnularring = new ViaAnnularringCheck();
        public static MRCCheckType CopperMinimumLineWidth = new CopperMinimumLineWidthCheck();
        public static MRCCheckType SilkMinimumLineWidth = new SilkMinimumLineWidthCheck();
        public static MRCCheckType ResistExistence = new ResistExistenceCheck();
        public static MRCCheckType MetalmaskExistence = new MetalmaskExistenceCheck();
        public static MRCCheckType PadOnVia = new PadOnViaCheck();
        public static MRCCheckType ReferenceCount = new ReferenceCountCheck();
        public static MRCCheckType ReferenceLayer = new ReferenceLayerCheck();
        public static MRCCheckType TextMirror = new TextMirrorCheck();
        public static MRCCheckType ReferenceAngle = new ReferenceAngleCheck();
        public static MRCCheckType ReferenceMirror = new ReferenceMirrorCheck();
        public static MRCCheckType AttributeCount = new AttributeCountCheck();
        public static MRCCheckType AttributeLayer = new AttributeLayerCheck();

        /// <summary>ストレージ名->インスタンスのDictionary</summary>
        private static Dictionary<string, MRCCheckType> _typeDictionary
            = new MRCCheckType[]
        {
            Clearance, LibraryClearance, ReferenceVisible, TextAngle, LibraryAnnularring, ViaAnnularring, CopperMinimumLineWidth,
            SilkMinimumLineWidth, ResistExistence, MetalmaskExistence, PadOnVia, ReferenceCount, ReferenceLayer, TextMirror, ReferenceAngle,
            ReferenceMirror, AttributeCount, AttributeLayer
        }.ToDictionary(a => a.ToString());

        /// <summary>ビット->インスタンスのDictionary</summary>
        private static Dictionary<BigInteger, MRCCheckType> _bitDictionary
            = new MRCCheckType[]
        {
            Clearance, LibraryClearance, ReferenceVisible, TextAngle, LibraryAnnularring, ViaAnnularring, CopperMinimumLineWidth,
            SilkMinimumLineWidth, ResistExistence, MetalmaskExistence, PadOnVia, ReferenceCount, ReferenceLayer, TextMirror, ReferenceAngle,
            ReferenceMirror, AttributeCount, AttributeLayer
        }.ToDictionary(a => a.ToBit());

        /// <summary>
        /// Derived classes call this constructor with their fixed values. It passes name and
        /// description to QType, then overwrites the zero default of _bit with the caller's bit.
        /// </summary>
        protected MRCCheckType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        /// <summary>
        /// Returns the single bit, for example 1024 for PadOnVia; BigIntDictionary maps that value
        /// back to the same instance.
        /// </summary>
        public BigInteger ToBit() { return _bit; }
        public BitType ToBitType() { return _bitType; }

        /// <summary>
        /// The key is the instance's ToString() text, which is what the dictionary was built with.
        /// An unknown string throws KeyNotFoundException and a null string throws
        /// ArgumentNullException.
        /// </summary>
        public static MRCCheckType GetType(string type)
        {
            return _typeDictionary[type];
        }
        /// <summary>
        /// Builds a new collection on each call, with one description per instance in the
        /// dictionary's enumeration order. Changing the returned collection leaves the table as it
        /// is.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(_typeDictionary.Keys.Select(a => _typeDictionary[a].ToDescription()).ToList());
        }
        /// <summary>
        /// Returns the shared dictionary itself, not a copy, so GetType sees any entries a caller
        /// adds or removes through it.
        /// </summary>
        public static Dictionary<string, MRCCheckType> Dictionary
        {
            get => _typeDictionary;
            private set => _typeDictionary = value;
        }
        /// <summary>
        /// Keys are single-bit values, so looking up a combined value such as 3 (Clearance with
        /// LibraryClearance) finds nothing, and the indexer throws KeyNotFoundException. Because
        /// ToDictionary rejects duplicate keys, two checks given the same shift would make type
        /// initialization fail.
        /// </summary>
        public static Dictionary<BigInteger, MRCCheckType> BigIntDictionary
        {
            get => _bitDictionary;
            private set => _bitDictionary = value;
        }
        #region 使いそうなところ
        /// <summary>
        /// Each nested class fixes one check: its string-table name and description, bit 1 &lt;&lt;
        /// n and BitType entry n, with n the same on both sides.
        /// </summary>
        private class ClearanceCheck : MRCCheckType
        {
            public ClearanceCheck() : base(EmbeddedStringTable.Lookup(21647), EmbeddedStringTable.Lookup(21633), new BigInteger(1) << 0, BitType.Clearance) {}
        }
        private class LibraryClearanceCheck : MRCCheckType
        {
            public LibraryClearanceCheck() : base(EmbeddedStringTable.Lookup(21672), EmbeddedStringTable.Lookup(22361), new BigInteger(1) << 1, BitType.LibraryClearance) {}
        }
        private class ReferenceVisibleCheck : MRCCheckType
        {
            public ReferenceVisibleCheck() : base(EmbeddedStringTable.Lookup(22399), EmbeddedStringTable.Lookup(22376), new BigInteger(1) << 2, BitType.ReferenceVisible) {}
        }
        private class TextAngleCheck : MRCCheckType
        {
            public TextAngleCheck() : base(EmbeddedStringTable.Lookup(22286), EmbeddedStringTable.Lookup(22272), new BigInteger(1) << 3, BitType.TextAngle) {}
        }
        private class LibraryAnnularringCheck : MRCCheckType
        {
            public LibraryAnnularringCheck() : base(EmbeddedStringTable.Lookup(22319), EmbeddedStringTable.Lookup(22490), new BigInteger(1) << 4, BitType.LibraryAnnularring) {}
        }
        private class ViaAnnularringCheck : MRCCheckType
        {
            public ViaAnnularringCheck() : base(EmbeddedStringTable.Lookup(22522), EmbeddedStringTable.Lookup(22505), new BigInteger(1) << 5, BitType.ViaAnnularring) {}
        }
        private class CopperMinimumLineWidthCheck : MRCCheckType
        {
            public CopperMinimumLineWidthCheck() : base(EmbeddedStringTable.Lookup(22413), EmbeddedStringTable.Lookup(22452), new BigInteger(1) << 6, BitType.CopperMinimumLineWidth) {}
        }
        private class SilkMinimumLineWidthCheck : MRCCheckType
        {
            public SilkMinimumLineWidthCheck() : base(EmbeddedStringTable.Lookup(22096), EmbeddedStringTable.Lookup(22141), new BigInteger(1) << 7, BitType.SilkMinimumLineWidth) {}
        }
        private class ResistExistenceCheck : MRCCheckType
        {
            public ResistExistenceCheck() : base(EmbeddedStringTable.Lookup(22047), EmbeddedStringTable.Lookup(22031), new BigInteger(1) << 8, BitType.ResistExistence) {}
        }
        private class MetalmaskExistenceCheck : MRCCheckType
        {
            public MetalmaskExistenceCheck() : base(EmbeddedStringTable.Lookup(22060), EmbeddedStringTable.Lookup(22239), new BigInteger(1) << 9, BitType.MetalmaskExistence) {}
        }
        private class PadOnViaCheck : MRCCheckType
        {
            /// <summary>
            /// Here n is 10, so ToBit returns 1024 and ToBitType returns PadOnVia.
            /// </summary>
            public PadOnViaCheck() : base(EmbeddedStringTable.Lookup(22271), EmbeddedStringTable.Lookup(22256), new BigInteger(1) << 10, BitType.PadOnVia) {}
        }
        private class ReferenceCountCheck : MRCCheckType
        {
            public ReferenceCountCheck() : base(EmbeddedStringTable.Lookup(22174), EmbeddedStringTable.Lookup(22157), new BigInteger(1) << 11, BitType.ReferenceCount) {}
        }
        private class ReferenceLayerCheck : MRCCheckType
        {
            public ReferenceLayerCheck() : base(EmbeddedStringTable.Lookup(22193), EmbeddedStringTable.Lookup(22176), new BigInteger(1) << 12, BitType.ReferenceLayer) {}
        }
        private class TextMirrorCheck : MRCCheckType
        {
            public TextMirrorCheck() : base(EmbeddedStringTable.Lookup(20804), EmbeddedStringTable.Lookup(20863), new BigInteger(1) << 13, BitType.TextMirror) {}
        }
        private class ReferenceAngleCheck : MRCCheckType
        {
            public ReferenceAngleCheck() : base(EmbeddedStringTable.Lookup(20839), EmbeddedStringTable.Lookup(20758), new BigInteger(1) << 14, BitType.ReferenceAngle) {}
        }
        private class ReferenceMirrorCheck : MRCCheckType
        {
            public ReferenceMirrorCheck() : base(EmbeddedStringTable.Lookup(20794), EmbeddedStringTable.Lookup(20778), new BigInteger(1) << 15, BitType.ReferenceMirror) {}
        }
        private class AttributeCountCheck : MRCCheckType
        {
            public AttributeCountCheck() : base(EmbeddedStringTable.Lookup(20943), EmbeddedStringTable.Lookup(20990), new BigInteger(1) << 16, BitType.AttributeCount) {}
        }
        private class AttributeLayerCheck : MRCCheckType
        {
            /// <summary>
            /// The last check uses n = 17, giving bit 131072, the highest bit any instance holds.
            /// </summary>
            public AttributeLayerCheck() : base(EmbeddedStringTable.Lookup(20962), EmbeddedStringTable.Lookup(20881), new BigInteger(1) << 17, BitType.AttributeLayer) {}
        }
        #endregion
    }
}
