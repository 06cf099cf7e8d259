/*
 * Lists the preview icon categories, a placed category and several library kinds, as singleton
 * subclasses of QType. Each subclass passes its BigInteger flag and BitType value through the
 * constructor. The static constructor builds two indexes over the same seven instances. One is
 * keyed by ToString text and serves GetType; the other is keyed by flag value, so a stored bit can
 * be mapped back to its instance. Name and description go to the QType constructor, so ToString
 * and ToDescription come from QType.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class PreviewIconType : QType
    {
        #region --FIELDS--
        /// <summary>
        /// Set once, in the constructor, from the value each subclass passes.
        /// </summary>
        protected BigInteger _bit;
        protected BitType _bitType;
        #endregion
        #region --CONSTRUCTOR--
        public static PreviewIconType none = new NoneVariant();

        public static PreviewIconType placed = new PlacedVariant();

        public static PreviewIconType local = new LocalVariant();

        public static PreviewIconType master = new MasterVariant();

        public static PreviewIconType cache = new CacheVariant();

        public static PreviewIconType share = new ShareVariant();

        public static PreviewIconType ccm2 = new Ccm2Variant();




        #endregion
        #region --DEFINE--
        /// <summary>
        /// The ordinal and the bit do not line up for every member: ccm2 has value 6, but its bit
        /// is 1 &lt;&lt; 8 = 256, so shifting an ordinal does not always give the flag.
        /// __END_OF_ENUM is 7.
        /// </summary>
        public enum BitType { none, placed, local, master, cache, share, ccm2, __END_OF_ENUM }
        #endregion
        #region --PROPERTIES--
        public static Dictionary<string, PreviewIconType> Dictionary { get; private set; }
        public static Dictionary<BigInteger, PreviewIconType> BigIntDictionary { get; private set; }
        #endregion
        #region --CONSTRUCTOR--
        private class NoneVariant : PreviewIconType
        {
            public NoneVariant() : base("None", "PreviewIconType_None", new BigInteger(1) << 0, BitType.none) { }
        }

        private class PlacedVariant : PreviewIconType
        {
            public PlacedVariant() : base("Placed", "PreviewIconType_Placed", new BigInteger(1) << 1, BitType.placed) { }
        }

        private class LocalVariant : PreviewIconType
        {
            public LocalVariant() : base("Local Library", "PreviewIconType_Local", new BigInteger(1) << 2, BitType.local) { }
        }

        private class MasterVariant : PreviewIconType
        {
            public MasterVariant() : base("Master Library", "PreviewIconType_Master", new BigInteger(1) << 3, BitType.master) { }
        }

        private class CacheVariant : PreviewIconType
        {
            public CacheVariant() : base("Cache Library", "PreviewIconType_Cache", new BigInteger(1) << 4, BitType.cache) { }
        }

        private class ShareVariant : PreviewIconType
        {
            public ShareVariant() : base("Share Library", "PreviewIconType_Share", new BigInteger(1) << 5, BitType.share) { }
        }

        private class Ccm2Variant : PreviewIconType
        {
            public Ccm2Variant() : base("C-Suite(CCM2)", "PreviewIconType_C-SuiteCCM2", new BigInteger(1) << 8, BitType.ccm2) { }
        }

        #endregion
        #region --INIT--
        static PreviewIconType()
        {
            // Both dictionaries are built from this one array, so they cover the same instances. A
            // new variant must be added here to be found by either lookup.
            var types = new PreviewIconType[] {
                none,
                placed,
                local,
                master,
                cache,
                share,
                ccm2
            };
            Dictionary = types.ToDictionary(type => type.ToString());
            // Keys are the single-bit values 1, 2, 4, 8, 16, 32 and 256. A combined mask such as 3
            // is not a key, so indexing with it throws KeyNotFoundException.
            BigIntDictionary = types.ToDictionary(type => type.ToBit());
        }

        /// <summary>
        /// QType's constructor takes the name and description first; then this body stores the bit
        /// and BitType from the subclass's base call.
        /// </summary>
        protected PreviewIconType(string name, string description, BigInteger bit, BitType bitType) : base(name, description)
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
        public static PreviewIconType GetType(string type)
        {
            // Throws KeyNotFoundException for text that no instance's ToString produced.
            return Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions()
        {
            // Each key is looked up again and its description taken, so the list follows the
            // dictionary's enumeration order.
            return new ObservableCollection<string>(Dictionary.Keys.Select(s => Dictionary[s].ToDescription()).ToList());
        }
        #endregion
    }
}
#endregion
