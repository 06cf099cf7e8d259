/*
 * Builds a fixed catalog of twelve rule objects, one private subclass per rule, each handing a
 * name, a description resource key, a single-bit BigInteger and its BitType to the protected
 * constructor. The static constructor creates each instance, stores it in its public static field,
 * then indexes the same objects by ToString() text and by bit. Because each bit is a different
 * power of two, a set of rules can be held as the OR of their ToBit() values, and BigIntDictionary
 * turns one bit back into its rule.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// Catalog of schematic layout rule checks, built the same way as SOLDAFENCheckType. Each rule has
    /// one BigInteger bit at its BitType ordinal.
    /// </summary>
    public abstract class DRCSchCheckType : QType
    {
        /// <summary>
        /// Holds exactly one set bit, 1 shifted left by the rule's BitType ordinal;
        /// ClearanceLibToWire has ordinal 3, so its bit is 8.
        /// </summary>
        protected BigInteger _bit;
        protected BitType _bitType;
        /// <summary>
        /// The ordinals fix each rule's bit position, so inserting or reordering a member moves the
        /// bit of every member after it, and a mask kept as a number would then name different
        /// rules.
        /// </summary>
        public enum BitType
        {
            DistanceLibToAttr,
            DistancePinToAttr,
            ClearanceLibToLib,
            ClearanceLibToWire,
            ClearanceWireToWire,
            ClearanceTextToText,
            ClearanceTextToObj,
            UnCheckedDirectionLibrary,
            UnCheckedDirectionNet,
            UnCheckedDirectionOther,
            EditSymbol,
            EditSymbol_Pin,
            __END_OF_ENUM

        };

        /// <summary>
        /// These stay null until the static constructor runs, and the runtime runs it before the
        /// first access to any static member, so outside code sees them set.
        /// </summary>
        public static DRCSchCheckType DistanceLibToAttr;
        public static DRCSchCheckType DistancePinToAttr;
        public static DRCSchCheckType ClearanceLibToLib;
        public static DRCSchCheckType ClearanceLibToWire;
        public static DRCSchCheckType ClearanceWireToWire;
        public static DRCSchCheckType ClearanceTextToText;
        public static DRCSchCheckType ClearanceTextToObj;
        public static DRCSchCheckType UnCheckedDirectionLibrary;
        public static DRCSchCheckType UnCheckedDirectionNet;
        public static DRCSchCheckType UnCheckedDirectionOther;

        public static DRCSchCheckType EditSymbol;
        public static DRCSchCheckType EditSymbol_Pin;

        /// <summary>
        /// Name and description go to QType; bit and bitType are stored as given and not checked
        /// against each other, and each subclass below passes the shift of the same member it
        /// names.
        /// </summary>
        protected DRCSchCheckType(string name,string description,BigInteger bit,BitType bitType):base(name,description)
        {
            _bit = bit;
            _bitType = bitType;
        }

        private class ClearanceLibToWireRule : DRCSchCheckType
        {
            /// <summary>
            /// Each rule follows this form: the name, the description resource key, 1 &lt;&lt;
            /// ordinal and the ordinal itself; here ordinal 3 gives bit 8.
            /// </summary>
            public ClearanceLibToWireRule() : base("ClearanceLibToWire", "Renrano.Main.Type.DRCSch_Type_Clearance_Lib_To_Wire", (new BigInteger(1)) << ((int)BitType.ClearanceLibToWire), BitType.ClearanceLibToWire)
            { }
        }
        private class ClearanceLibToLibRule : DRCSchCheckType
        {
            public ClearanceLibToLibRule() : base("ClearanceLibToLib", "Renrano.Main.Type.DRCSch_Type_Clearance_Lib_To_Lib", (new BigInteger(1)) << ((int)BitType.ClearanceLibToLib), BitType.ClearanceLibToLib)
            { }
        }
        private class ClearanceTextToObjRule : DRCSchCheckType
        {
            public ClearanceTextToObjRule() : base("ClearanceTextToObj", "Renrano.Main.Type.DRCSch_Type_Clearance_Text_To_Obj", (new BigInteger(1)) << ((int)BitType.ClearanceTextToObj), BitType.ClearanceTextToObj)
            { }
        }
        private class ClearanceTextToTextRule : DRCSchCheckType
        {
            public ClearanceTextToTextRule() : base("ClearanceTextToText", "Renrano.Main.Type.DRCSch_Type_Clearance_Text_To_Text", (new BigInteger(1)) << ((int)BitType.ClearanceTextToText), BitType.ClearanceTextToText)
            { }
        }
        private class ClearanceWireToWireRule : DRCSchCheckType
        {
            public ClearanceWireToWireRule() : base("ClearanceWireToWire", "Renrano.Main.Type.DRCSch_Type_Clearance_Wire_To_Wire", (new BigInteger(1)) << ((int)BitType.ClearanceWireToWire), BitType.ClearanceWireToWire)
            { }
        }
        private class DistanceLibToAttrRule : DRCSchCheckType
        {
            public DistanceLibToAttrRule() : base("DistanceLibToAttr", "Renrano.Main.Type.DRCSch_Type_Distance_Lib_To_Attr", (new BigInteger(1)) << ((int)BitType.DistanceLibToAttr), BitType.DistanceLibToAttr)
            { }
        }
        private class DistancePinToAttrRule : DRCSchCheckType
        {
            public DistancePinToAttrRule() : base("DistancePinToAttr", "Renrano.Main.Type.DRCSch_Type_Distance_Pin_To_Attr", (new BigInteger(1)) << ((int)BitType.DistancePinToAttr), BitType.DistancePinToAttr)
            { }
        }
        private class UnCheckedDirectionLibraryRule : DRCSchCheckType
        {
            public UnCheckedDirectionLibraryRule() : base("UnCheckedDirectionLibrary", "Renrano.Main.Type.DRCSch_Type_UnChecked_Direction_Library", (new BigInteger(1)) << ((int)BitType.UnCheckedDirectionLibrary), BitType.UnCheckedDirectionLibrary)
            { }
        }
        private class UnCheckedDirectionNetRule : DRCSchCheckType
        {
            public UnCheckedDirectionNetRule() : base("UnCheckedDirectionNet", "Renrano.Main.Type.DRCSch_Type_UnChecked_Direction_Net", (new BigInteger(1)) << ((int)BitType.UnCheckedDirectionNet), BitType.UnCheckedDirectionNet)
            { }
        }
        private class UnCheckedDirectionOtherRule : DRCSchCheckType
        {
            public UnCheckedDirectionOtherRule() : base("UnCheckedDirectionOther", "Renrano.Main.Type.DRCSch_Type_UnChecked_Direction_Other", (new BigInteger(1)) << ((int)BitType.UnCheckedDirectionOther), BitType.UnCheckedDirectionOther)
            { }
        }

        private class EditSymbolRule : DRCSchCheckType
        {
            public EditSymbolRule() : base("EditSymbol", "Renrano.Main.Type.DRCSch_Type_Edit_Symbol", (new BigInteger(1)) << ((int)BitType.EditSymbol), BitType.EditSymbol)
            { }
        }

        /// <summary>
        /// The name keeps the underscore, "EditSymbol_Pin", unlike the class name; ordinal 11 gives
        /// the highest bit in this catalog, 2048.
        /// </summary>
        private class EditSymbolPinRule : DRCSchCheckType
        {
            public EditSymbolPinRule() : base("EditSymbol_Pin", "Renrano.Main.Type.DRCSch_Type_Edit_Symbol_Pin", (new BigInteger(1)) << ((int)BitType.EditSymbol_Pin), BitType.EditSymbol_Pin)
            { }
        }


        public BigInteger ToBit()
        {
            return _bit;
        }

        public BitType ToBitType()
        {
            return _bitType;
        }

        public static Dictionary<string, DRCSchCheckType> Dictionary { get; private set; }
        /// <summary>
        /// Holds single-bit keys only: ClearanceLibToWire (8) and ClearanceWireToWire (16) are
        /// keys, but their combined mask 24 is not, so a mask has to be split into its bits before
        /// lookup.
        /// </summary>
        public static Dictionary<BigInteger, DRCSchCheckType> BigIntDictionary { get; private set; }
        /// <summary>
        /// Creation order here does not matter, since each constructor uses only constants; every
        /// field has to be set before the array below reads it.
        /// </summary>
        static DRCSchCheckType()
        {
            ClearanceLibToWire = new ClearanceLibToWireRule();
            ClearanceLibToLib = new ClearanceLibToLibRule();
            ClearanceTextToObj = new ClearanceTextToObjRule();
            ClearanceTextToText = new ClearanceTextToTextRule();
            ClearanceWireToWire = new ClearanceWireToWireRule();
            DistanceLibToAttr = new DistanceLibToAttrRule();
            DistancePinToAttr = new DistancePinToAttrRule();

            UnCheckedDirectionLibrary = new UnCheckedDirectionLibraryRule();
            UnCheckedDirectionNet = new UnCheckedDirectionNetRule();
            UnCheckedDirectionOther = new UnCheckedDirectionOtherRule();

            EditSymbol = new EditSymbolRule();
            EditSymbol_Pin = new EditSymbolPinRule();

            // Listed in enum order; a rule left out of this array keeps its static field but
            // cannot be found through either dictionary or GetDescriptions.
            DRCSchCheckType[] list =
            {
                DistanceLibToAttr,
                DistancePinToAttr,
                ClearanceLibToLib,
                ClearanceLibToWire,
                ClearanceWireToWire,
                ClearanceTextToText,
                ClearanceTextToObj,
                UnCheckedDirectionLibrary,
                UnCheckedDirectionNet,
                UnCheckedDirectionOther,

                EditSymbol, EditSymbol_Pin
            };

            Dictionary = list.ToDictionary(a => a.ToString());
            // Bit keys are unique because every enum ordinal is distinct, so each shift gives a
            // different power of two.
            BigIntDictionary = list.ToDictionary(a => a.ToBit());
        }

        /// <summary>
        /// Exact, case-sensitive key match: an unknown name throws KeyNotFoundException and null
        /// throws ArgumentNullException.
        /// </summary>
        public static DRCSchCheckType GetType(string type)
        {
            return Dictionary[type];
        }

        /// <summary>
        /// Returns a new collection on each call, one description per registered rule in the
        /// Dictionary's enumeration order, so edits to it leave the catalog unchanged.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(
                Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()
                );
        }
    }

}
