/*
 * Defines four upload choices (AddNew, Overwrite, SaveAs, DoNotUpload) as singleton subclass
 * instances, each holding a one-bit BigInteger and a BitType. Every subclass goes through the base
 * constructor, which also fills _typeName from the localized message for its BitType. ToString
 * returns that text, so the static constructor's Dictionary is keyed by the localized names, while
 * BigIntDictionary is keyed by bit. The static field initializers create all four instances before
 * the static constructor body runs, so both dictionaries see every one.
 */
using Renrano.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Type {
    public abstract class CpmCheckUploadType : QType {

        protected System.Numerics.BigInteger _bit;
        protected BitType _bitType;

        static CpmCheckUploadType() {
            CpmCheckUploadType[] types = {
                AddNew,
                Overwrite,
                SaveAs,
                DoNotUpload,

            };

            // Keys come from ToString(), which is _typeName. If two messages resolved to the same
            // text, ToDictionary would throw and the type would fail to initialize.
            CpmCheckUploadType.Dictionary = types.ToDictionary(a => a.ToString());
            // Keyed by the single bits 1, 2, 4 and 8. A combined mask such as 3 is not a key, so
            // indexing with it throws KeyNotFoundException.
            CpmCheckUploadType.BigIntDictionary = types.ToDictionary(a => a.ToBit());
            CpmCheckUploadType.initItemDic();
        }

        private static void initItemDic() {
        }

        protected CpmCheckUploadType(string name, string description, System.Numerics.BigInteger bit, BitType bitType) : base(name, description) {
            _bit = bit;
            _bitType = bitType;

            // This runs inside each instance's construction, so _typeName is already set when the
            // static constructor reads ToString() for the dictionary keys.
            typeName();
        }

        private void typeName() {
            // A BitType with no case here, such as __END_OF_ENUM, leaves _typeName unchanged.
            switch (this._bitType) {
                case BitType.AddNew:
                    this._typeName = Renrano_.Message(System.LM.Type.CpmCheckUploadType_AddNew);
                    break;

                case BitType.Overwrite:
                    this._typeName = Renrano_.Message(System.LM.Type.CpmCheckUploadType_Overwrite);
                    break;

                case BitType.SaveAs:
                    this._typeName = Renrano_.Message(System.LM.Type.CpmCheckUploadType_SaveAs);
                    break;

                case BitType.DoNotUpload:
                    this._typeName = Renrano_.Message(System.LM.Type.CpmCheckUploadType_DoNotUpload);
                    break;

            }
        }

        public System.Numerics.BigInteger ToBit() {
            return this._bit;
        }

        public BitType ToBitType() {
            return this._bitType;
        }

        /// <summary>
        /// Expects the localized text that ToString() returns, not the name argument passed to the
        /// base constructor. An unknown string throws KeyNotFoundException.
        /// </summary>
        public static CpmCheckUploadType GetType(string type) {
            return CpmCheckUploadType.Dictionary[type];
        }

        public static ObservableCollection<string> GetDescriptions() {
            return new ObservableCollection<string>(CpmCheckUploadType.Dictionary.Keys.Select<string, string>(a => CpmCheckUploadType.Dictionary[a].ToDescription()).ToList());
        }
        public static CpmCheckUploadType AddNew = new AddNewUpload();
        public static CpmCheckUploadType Overwrite = new OverwriteUpload();
        public static CpmCheckUploadType SaveAs = new SaveAsUpload();
        public static CpmCheckUploadType DoNotUpload = new DoNotUploadMode();
        public static Dictionary<string, CpmCheckUploadType> Dictionary { get; private set; }
        public static Dictionary<System.Numerics.BigInteger, CpmCheckUploadType> BigIntDictionary { get; private set; }

        /// <summary>
        /// Returns the localized _typeName set in the constructor, which is also this instance's
        /// key in Dictionary.
        /// </summary>
        public override string ToString() {
            return _typeName;
        }

        private class AddNewUpload : CpmCheckUploadType {

            public AddNewUpload() :
                base(
                    Message.CpmCheckUploadType_AddNew_Name,
                    Message.CpmCheckUploadType_AddNew_Description,
                    new System.Numerics.BigInteger(1L) << 0,
                    BitType.AddNew) {
            }
        }

        private class OverwriteUpload : CpmCheckUploadType {

            public OverwriteUpload() :
                base(
                    Message.CpmCheckUploadType_Overwrite_Name,
                    Message.CpmCheckUploadType_Overwrite_Description,
                    new System.Numerics.BigInteger(1L) << 1,
                    BitType.Overwrite) {
            }
        }

        private class SaveAsUpload : CpmCheckUploadType {

            public SaveAsUpload() :
                base(
                    Message.CpmCheckUploadType_SaveAs_Name,
                    Message.CpmCheckUploadType_SaveAs_Description,
                    new System.Numerics.BigInteger(1L) << 2,
                    BitType.SaveAs) {
            }
        }

        private class DoNotUploadMode : CpmCheckUploadType {

            public DoNotUploadMode() :
                base(
                    Message.CpmCheckUploadType_DoNotUpload_Name,
                    Message.CpmCheckUploadType_DoNotUpload_Description,
                    new System.Numerics.BigInteger(1L) << 3,
                    BitType.DoNotUpload) {
            }
        }

        /// <summary>
        /// Values 0 to 3 match the shift used for each instance's bit, so bit = 1 &lt;&lt;
        /// (int)BitType. __END_OF_ENUM is 4, the number of kinds.
        /// </summary>
        public enum BitType {

            AddNew,
            Overwrite,
            SaveAs,
            DoNotUpload,

            __END_OF_ENUM

        };

    }
}
