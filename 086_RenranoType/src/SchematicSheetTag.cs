/*
 * Defines a closed set of three sheet tags, each a singleton holding a one-bit BigInteger mask and
 * a BitType index, along with lookups by string and by mask. The static constructor builds both
 * lookup dictionaries from the singletons after the field initializers have created them. ToType
 * and ToTag convert between these singletons and the SheetTag flags enum, whose values equal each
 * tag's mask.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    public abstract class SchematicSheetTag : QType
    {
        #region enum
        public enum BitType : int
        {
            Verification = 0,
            Note = 1,
            Submission = 2,

            /// <summary>
            /// Equals the count of the members before it; no tag instance uses it.
            /// </summary>
            __END_OF_ENUM = 3
        }
        #endregion

        private class VerificationTag : SchematicSheetTag
        {
            /// <summary>
            /// The mask is 1 shifted by the BitType index, so Verification gets 1, Note 2 and
            /// Submission 4, the same values as the SheetTag flags.
            /// </summary>
            public VerificationTag()
                : base("Verification", "Verification of progress", new BigInteger(1) << (int)BitType.Verification, BitType.Verification)
            { }
        }
        private class NoteTag : SchematicSheetTag
        {
            public NoteTag()
                : base("Note", "Note", new BigInteger(1) << (int)BitType.Note, BitType.Note)
            { }
        }

        private class SubmissionTag : SchematicSheetTag
        {
            public SubmissionTag()
                : base("Submission", "Submission", new BigInteger(1) << (int)BitType.Submission, BitType.Submission)
            { }
        }
        #region field
        protected BigInteger _bit;
        protected BitType _bitType;
        #endregion

        #region Static
        public static SchematicSheetTag Verification = new VerificationTag();
        public static SchematicSheetTag Note = new NoteTag();
        public static SchematicSheetTag Submission = new SubmissionTag();

        private static Dictionary<string, SchematicSheetTag> dictionary;
        private static Dictionary<BigInteger, SchematicSheetTag> bigIntDictionary;
        #endregion

        #region method
        [Flags]
        public enum SheetTag
        {
            None = 0,
            Verification = 1 << 0,
            Note = 1 << 1,
            Submission = 1 << 2
        }

        /// <summary>
        /// Tests each flag on its own and returns the matching singletons in the fixed order
        /// Verification, Note, Submission. For example, 5 (Verification|Submission) gives those
        /// two, and None gives an empty array. Bits outside the three flags are ignored.
        /// </summary>
        public SchematicSheetTag[] ToType(SheetTag tag)
        {
            List<SchematicSheetTag> tags = new List<SchematicSheetTag>();
            if ((tag & SheetTag.Verification) == SheetTag.Verification) { tags.Add(Verification); }
            if ((tag & SheetTag.Note) == SheetTag.Note) { tags.Add(Note); }
            if ((tag & SheetTag.Submission) == SheetTag.Submission) { tags.Add(Submission); }
            if (tags.Count == 0) { return new SchematicSheetTag[0]; }
            return tags.ToArray();
        }

        /// <summary>
        /// ORs in the flag for each element's BitType, so [Note, Submission] gives 6 and duplicates
        /// change nothing. An empty sequence gives None, and a null sequence or null element
        /// throws.
        /// </summary>
        public SheetTag ToTag(IEnumerable<SchematicSheetTag> types)
        {
            SheetTag tag = SheetTag.None;
            foreach (SchematicSheetTag type in types)
            {
                switch (type.ToBitType())
                {
                    case BitType.Verification: tag |= SheetTag.Verification; break;
                    case BitType.Note: tag |= SheetTag.Note; break;
                    case BitType.Submission: tag |= SheetTag.Submission; break;
                }
            }
            return tag;
        }

        public static Dictionary<string,SchematicSheetTag> Dictionary { get { return dictionary; } private set { dictionary = value; } }
        public static Dictionary<BigInteger, SchematicSheetTag> BigIntDictionary {  get { return bigIntDictionary; } private set {  bigIntDictionary = value; } }
        static SchematicSheetTag()
        {
            // The static field initializers have already run at this point, so the three
            // singletons are non-null. ToDictionary throws if two of them share a ToString result
            // or a mask.
            SchematicSheetTag[] types = new SchematicSheetTag[] { Verification, Note, Submission };
            Dictionary = types.ToDictionary(a => a.ToString(), a => a);
            BigIntDictionary = types.ToDictionary(a => a.ToBit(), a => a);
        }

        protected SchematicSheetTag(string name, string description, BigInteger bit,BitType bitType) : base(name, description)
        {
            _bit = bit;_bitType = bitType;
        }

        public BigInteger ToBit() { return _bit; }
        public BitType ToBitType() { return _bitType; }
        /// <summary>
        /// Uses the indexer, so a string that is not the ToString result of one of the three tags
        /// throws KeyNotFoundException.
        /// </summary>
        public static SchematicSheetTag GetType(string type) { return SchematicSheetTag.Dictionary[type]; }
        /// <summary>
        /// Builds a new collection on each call, mapping every key to its instance's ToDescription
        /// result.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(dictionary.Keys.Select(a => dictionary[a].ToDescription()).ToList());
        }
        #endregion
    }
}
