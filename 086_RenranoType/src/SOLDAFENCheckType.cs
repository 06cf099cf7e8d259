/*
 * Builds a fixed catalog of thirty-nine check objects, one private subclass per check, each
 * passing a name, a description resource key, a single-bit BigInteger and its BitType to the
 * protected constructor. The static constructor creates each instance, stores it in its public
 * static field, then indexes the same objects by ToString() text in Dictionary and by bit in
 * BigIntDictionary. Because every bit is a distinct power of two, a set of checks can be stored as
 * the OR of their ToBit() values and read back bit by bit through BigIntDictionary. GetType and
 * GetDescriptions read Dictionary, so they only see checks placed in the static constructor's
 * list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Numerics;

namespace Renrano.Type
{
    /// <summary>
    /// Each nested subclass is created once, in the static constructor, and the resulting objects
    /// are shared through the static fields.
    /// </summary>
    public abstract class SOLDAFENCheckType : QType
    {   
        /// <summary>
        /// Holds one set bit, 1 &lt;&lt; ordinal; PinAssign has ordinal 3, so its bit is 8.
        /// </summary>
        protected BigInteger _bit;
        protected BitType _bitType;

        /// <summary>
        /// Ordinals run 0 to 38 for the thirty-nine checks and __END_OF_ENUM is 39. Each ordinal is
        /// a bit position, so adding a member anywhere but at the end shifts the bit of every later
        /// check and changes what any stored mask means.
        /// </summary>
        public enum BitType{
            BusRule,
            PinAssignGate,
            PinAssignNo,
            PinAssign,
            MultipleGateNo,
            MultiplePinNo,
            MultipleReference,
            PinConnection,
            BusConnection,
            LabelPortConnection,
            UnconnectionPin,
            UnconnectionPinUse,
            UnconnectionPort,
            UnconnectionPower,
            UnconnectionWire,
            UndefinePinNo,
            DisuseGate,
            UseGhostSymbol,
            UseZenkakuNetName,
            PowerSymbolAtSameNet,
            FootPrintAssign,
            FootPrintCannotRead,
            FootPrintMatchedPinNo,
            MechanismElementUse,
            SamePinsWithDifferentNetNames,
            UseViolationTextReference,
            UseViolationTextPinNo,
            SinglePinNetLabel,
            SinglePinNetPowerPin,
            SinglePinNetPortPin,
            LabelsOnOtherSheets,
            DifferentNetDefineObjectsOnSameNet,
            DuplicationNetNamesOfClosedConnections,
            ConnectedPowerPinAndPortPin,
            DuplicationNetNames,
            UndefineReference,
            MultipleReferenceIgnoreCase,
            AllowableVoltage,
            /// <summary>
            /// Ordinal 38 gives bit 2^38 = 274,877,906,944, the largest bit in the catalog and far
            /// past any 32-bit integer.
            /// </summary>
            AllowableVoltageFormat,
            __END_OF_ENUM,
        }
        /// <summary>
        /// These stay null until the static constructor runs; the runtime runs it before the first
        /// access to any static member, so outside code sees them set.
        /// </summary>
        public static SOLDAFENCheckType BusRule;
        public static SOLDAFENCheckType PinAssignGate;
        public static SOLDAFENCheckType PinAssignNo;
        public static SOLDAFENCheckType PinAssign;
        public static SOLDAFENCheckType MultipleGateNo;
        public static SOLDAFENCheckType MultiplePinNo;
        public static SOLDAFENCheckType MultipleReference;
        public static SOLDAFENCheckType PinConnection;
        public static SOLDAFENCheckType BusConnection;
        public static SOLDAFENCheckType LabelPortConnection;
        public static SOLDAFENCheckType UnconnectionPin;
        public static SOLDAFENCheckType UnconnectionPinUse;
        public static SOLDAFENCheckType UnconnectionPort;
        public static SOLDAFENCheckType UnconnectionPower;
        public static SOLDAFENCheckType UnconnectionWire;
        public static SOLDAFENCheckType UndefinePinNo;
        public static SOLDAFENCheckType DisuseGate;
        public static SOLDAFENCheckType UseGhostSymbol;
        public static SOLDAFENCheckType UseZenkakuNetName;
        public static SOLDAFENCheckType PowerSymbolAtSameNet;
        public static SOLDAFENCheckType FootPrintAssign;
        public static SOLDAFENCheckType FootPrintCannotRead;
        public static SOLDAFENCheckType FootPrintMatchedPinNo;
        public static SOLDAFENCheckType MechanismElementUse;
        public static SOLDAFENCheckType SamePinsWithDifferentNetNames;
        public static SOLDAFENCheckType UseViolationTextReference;
        public static SOLDAFENCheckType UseViolationTextPinNo;
        public static SOLDAFENCheckType SinglePinNetLabel;
        public static SOLDAFENCheckType SinglePinNetPowerPin;
        public static SOLDAFENCheckType SinglePinNetPortPin;
        public static SOLDAFENCheckType LabelsOnOtherSheets;
        public static SOLDAFENCheckType DifferentNetDefineObjectsOnSameNet;
        public static SOLDAFENCheckType DuplicationNetNamesOfClosedConnections;
        public static SOLDAFENCheckType ConnectedPowerPinAndPortPin;
        public static SOLDAFENCheckType DuplicationNetNames;
        public static SOLDAFENCheckType UndefineReference;
        public static SOLDAFENCheckType MultipleReferenceIgnoreCase;
        public static SOLDAFENCheckType AllowableVoltage;
        public static SOLDAFENCheckType AllowableVoltageFormat;

        /// <summary>
        /// Stores bit and bitType unchecked; each subclass below passes the shift of the same
        /// member it names, which keeps ToBit and ToBitType in agreement.
        /// </summary>
        protected SOLDAFENCheckType(string name,string description,BigInteger bit,BitType bitType):base(name,description)
        {
            _bit = bit;
            _bitType = bitType;
        }


        /// <summary>
        /// Every check follows this form: name, description resource key, 1 &lt;&lt; ordinal and
        /// the ordinal itself; BusRule has ordinal 0, so its bit is 1.
        /// </summary>
        private class BusRuleCheck : SOLDAFENCheckType
        {
            public BusRuleCheck() : base("Bus_rule","T_SOLDAFEN_Type_Bus_Rule",(new BigInteger(1))<<((int)BitType.BusRule),BitType.BusRule) { }
        }
        private class PinAssignGateCheck : SOLDAFENCheckType
        {
            public PinAssignGateCheck() : base("Same_pin_gate_numbers", "T_SOLDAFEN_Type_Same_Pin_Gate_Numbers", (new BigInteger(1)) << ((int)BitType.PinAssignGate), BitType.PinAssignGate) { }
        }
        private class PinAssignNoCheck : SOLDAFENCheckType
        {
            public PinAssignNoCheck() : base("Same_pin_numbers", "T_SOLDAFEN_Type_Same_Pin_Numbers", (new BigInteger(1)) << ((int)BitType.PinAssignNo), BitType.PinAssignNo) { }
        }
        /// <summary>
        /// PinAssign follows PinAssignGate and PinAssignNo in the enum, so its ordinal is 3 and its
        /// bit 8.
        /// </summary>
        private class PinAssignCheck : SOLDAFENCheckType
        {
            public PinAssignCheck() : base("Pin_Assignment", "T_SOLDAFEN_Type_Pin_Assignment", (new BigInteger(1)) << ((int)BitType.PinAssign), BitType.PinAssign) { }
        }
        private class MultipleGateNoCheck : SOLDAFENCheckType
        {
            public MultipleGateNoCheck() : base("Multiple_gate_numbers", "T_SOLDAFEN_Type_Multiple_Gate_Numbers", (new BigInteger(1)) << ((int)BitType.MultipleGateNo), BitType.MultipleGateNo) { }
        }
        /// <summary>
        /// Ordinal 5, bit 32.
        /// </summary>
        private class MultiplePinNoCheck : SOLDAFENCheckType
        {
            public MultiplePinNoCheck() : base("Multiple_pin_numbers", "T_SOLDAFEN_Type_Multiple_Pin_Numbers", (new BigInteger(1)) << ((int)BitType.MultiplePinNo), BitType.MultiplePinNo) { }
        }
        private class MultipleReferenceCheck : SOLDAFENCheckType
        {
            public MultipleReferenceCheck() : base("Multiple_reference", "T_SOLDAFEN_Type_Multiple_Reference", (new BigInteger(1)) << ((int)BitType.MultipleReference), BitType.MultipleReference) { }
        }
        private class PinConnectionCheck : SOLDAFENCheckType
        {
            public PinConnectionCheck() : base("Pin_connection", "T_SOLDAFEN_Type_Pin_Connection", (new BigInteger(1)) << ((int)BitType.PinConnection), BitType.PinConnection) { }
        }
        private class BusConnectionCheck : SOLDAFENCheckType
        {
            public BusConnectionCheck() : base("Bus_connection", "T_SOLDAFEN_Type_Bus_Connection", (new BigInteger(1)) << ((int)BitType.BusConnection), BitType.BusConnection) { }
        }
        private class LabelPortConnectionCheck : SOLDAFENCheckType
        {
            public LabelPortConnectionCheck() : base("Label_and_port_connection", "T_SOLDAFEN_Type_Label_and_Port_Connection", (new BigInteger(1)) << ((int)BitType.LabelPortConnection), BitType.LabelPortConnection) { }
        }
        private class UnconnectionPinCheck : SOLDAFENCheckType
        {
            public UnconnectionPinCheck() : base("Unconnection_pin", "T_SOLDAFEN_Type_Unconnection_Pin", (new BigInteger(1)) << ((int)BitType.UnconnectionPin), BitType.UnconnectionPin) { }
        }
        private class UnconnectionPinUseCheck : SOLDAFENCheckType
        {
            public UnconnectionPinUseCheck() : base("Unconnection_pin_use", "T_SOLDAFEN_Type_Unconnection_Pin_Use", (new BigInteger(1)) << ((int)BitType.UnconnectionPinUse), BitType.UnconnectionPinUse) { }
        }
        private class UnconnectionPortCheck : SOLDAFENCheckType
        {
            public UnconnectionPortCheck() : base("Unconnection_port", "T_SOLDAFEN_Type_Unconnection_Port", (new BigInteger(1)) << ((int)BitType.UnconnectionPort), BitType.UnconnectionPort) { }
        }
        private class UnconnectionPowerCheck : SOLDAFENCheckType
        {
            public UnconnectionPowerCheck() : base("Unconnection_power", "T_SOLDAFEN_Type_Unconnection_Power", (new BigInteger(1)) << ((int)BitType.UnconnectionPower), BitType.UnconnectionPower) { }
        }
        private class UnconnectionWireCheck : SOLDAFENCheckType
        {
            public UnconnectionWireCheck() : base("Unconnection_wire", "T_SOLDAFEN_Type_Unconnection_Wire", (new BigInteger(1)) << ((int)BitType.UnconnectionWire), BitType.UnconnectionWire) { }
        }
        private class UndefinePinNoCheck : SOLDAFENCheckType
        {
            public UndefinePinNoCheck() : base("Undefine_pin_number", "T_SOLDAFEN_Type_Undefine_Pin_Number", (new BigInteger(1)) << ((int)BitType.UndefinePinNo), BitType.UndefinePinNo) { }
        }
        /// <summary>
        /// Ordinal 16, bit 65,536.
        /// </summary>
        private class DisuseGateCheck : SOLDAFENCheckType
        {
            public DisuseGateCheck() : base("Disuse_gate", "T_SOLDAFEN_Type_Disuse_Gate", (new BigInteger(1)) << ((int)BitType.DisuseGate), BitType.DisuseGate) { }
        }
        private class UseGhostSymbolCheck : SOLDAFENCheckType
        {
             public UseGhostSymbolCheck() : base("Use_ghost_symbol", "T_SOLDAFEN_Type_Use_Ghost_Symbol", (new BigInteger(1)) << ((int)BitType.UseGhostSymbol), BitType.UseGhostSymbol) { }
        }
        /// <summary>
        /// Ordinal 18, bit 262,144.
        /// </summary>
        private class UseZenkakuNetNameCheck : SOLDAFENCheckType
        {
            public UseZenkakuNetNameCheck() : base("Use_zenkaku_netname", "T_SOLDAFEN_Type_Use_Zenkaku_NetName", (new BigInteger(1)) << ((int)BitType.UseZenkakuNetName), BitType.UseZenkakuNetName) { }
        }
        private class PowerSymbolAtSameNetCheck : SOLDAFENCheckType
        {
             public PowerSymbolAtSameNetCheck() : base("Power_symbol_at_same_net", "T_SOLDAFEN_Type_Power_Symbol_At_Same_Net", (new BigInteger(1)) << ((int)BitType.PowerSymbolAtSameNet), BitType.PowerSymbolAtSameNet) { }
        }
        private class FootPrintAssignCheck : SOLDAFENCheckType
        {
            public FootPrintAssignCheck() : base("Footprint_assignment", "T_SOLDAFEN_Type_Footprint_Assignment", (new BigInteger(1)) << ((int)BitType.FootPrintAssign), BitType.FootPrintAssign) { }
        }
        private class FootPrintCannotReadCheck : SOLDAFENCheckType
        {
            public FootPrintCannotReadCheck() : base("Footprint_cannot_be_read", "T_SOLDAFEN_Type_Footprint_Cannot_Be_Read", (new BigInteger(1)) << ((int)BitType.FootPrintCannotRead), BitType.FootPrintCannotRead) { }
        }
        /// <summary>
        /// Ordinal 22, bit 4,194,304.
        /// </summary>
        private class FootPrintMatchedPinNoCheck : SOLDAFENCheckType
        {
             public FootPrintMatchedPinNoCheck() : base("Footprint_and_sheetsymbol_matched_pin_number", "T_SOLDAFEN_Type_Footprint_And_SheetSymbol_Matched_Pin_Number", (new BigInteger(1)) << ((int)BitType.FootPrintMatchedPinNo), BitType.FootPrintMatchedPinNo) { }
        }
        private class MechanismElementUseCheck : SOLDAFENCheckType
        {
            public MechanismElementUseCheck() : base("Mechanism_element_use", "T_SOLDAFEN_Type_Mechanism_Element_Use", (new BigInteger(1)) << ((int)BitType.MechanismElementUse), BitType.MechanismElementUse) { }
        }
        private class SamePinsWithDifferentNetNamesCheck : SOLDAFENCheckType
        {
            public SamePinsWithDifferentNetNamesCheck() : base("Same_pins_with_different_netnames", "T_SOLDAFEN_Type_Same_Pins_With_Different_NetNames", (new BigInteger(1)) << ((int)BitType.SamePinsWithDifferentNetNames), BitType.SamePinsWithDifferentNetNames) { }
        }
        private class UseViolationTextReferenceCheck : SOLDAFENCheckType
        {
            public UseViolationTextReferenceCheck() : base("Use_violation_text_reference", "T_SOLDAFEN_Type_Use_Violation_Text_Reference", (new BigInteger(1)) << ((int)BitType.UseViolationTextReference), BitType.UseViolationTextReference) { }
        }
        private class UseViolationTextPinNoCheck : SOLDAFENCheckType
        {
            public UseViolationTextPinNoCheck() : base("Use_violation_text_pinnumber", "T_SOLDAFEN_Type_Use_Violation_Text_Pin_Number", (new BigInteger(1)) << ((int)BitType.UseViolationTextPinNo), BitType.UseViolationTextPinNo) { }
        }
        /// <summary>
        /// The three SinglePinNet checks take consecutive ordinals 27 to 29, bits 134,217,728,
        /// 268,435,456 and 536,870,912, so a mask holding all three is 939,524,096.
        /// </summary>
        private class SinglePinNetLabelCheck : SOLDAFENCheckType
        {
            public SinglePinNetLabelCheck() : base("SinglePinNetLabel", "T_SOLDAFEN_Type_Single_Pin_Net_Label", (new BigInteger(1)) << ((int)BitType.SinglePinNetLabel), BitType.SinglePinNetLabel) { }
        }
        private class SinglePinNetPowerPinCheck : SOLDAFENCheckType
        {
            public SinglePinNetPowerPinCheck() : base("SinglePinNetPowerPin", "T_SOLDAFEN_Type_Single_Pin_Net_Power_Pin", (new BigInteger(1)) << ((int)BitType.SinglePinNetPowerPin), BitType.SinglePinNetPowerPin) { }
        }
        private class SinglePinNetPortPinCheck : SOLDAFENCheckType
        {
            public SinglePinNetPortPinCheck() : base("SinglePinNetPortPin", "T_SOLDAFEN_Type_Single_Pin_Net_Port_Pin", (new BigInteger(1)) << ((int)BitType.SinglePinNetPortPin), BitType.SinglePinNetPortPin) { }
        }
        /// <summary>
        /// Ordinal 30, bit 1,073,741,824, the largest power of two that still fits in a positive
        /// int.
        /// </summary>
        private class LabelsOnOtherSheetsCheck : SOLDAFENCheckType
        {
            public LabelsOnOtherSheetsCheck() : base("LabelsOnOtherSheets", "T_SOLDAFEN_Type_Labels_On_Other_Sheets", (new BigInteger(1)) << ((int)BitType.LabelsOnOtherSheets), BitType.LabelsOnOtherSheets) { }
        }

        /// <summary>
        /// Ordinal 31 gives 2^31 = 2,147,483,648, one more than int.MaxValue; starting the shift
        /// from BigInteger keeps it positive, where the same shift on an int gives int.MinValue.
        /// </summary>
        private class DifferentNetDefineObjectsOnSameNetCheck : SOLDAFENCheckType
        {
            public DifferentNetDefineObjectsOnSameNetCheck() : base("DifferentNetDefineObjectsOnSameNet", "T_SOLDAFEN_Type_Different_NetDefine_Objects_On_Same_Net", (new BigInteger(1)) << ((int)BitType.DifferentNetDefineObjectsOnSameNet), BitType.DifferentNetDefineObjectsOnSameNet)
            { }
        }
        /// <summary>
        /// Ordinal 32 gives 4,294,967,296. An int shift by 32 uses only the low five bits of the
        /// count and returns 1, the same bit as BusRule, and building BigIntDictionary would then
        /// throw; BigInteger shifts by the full count.
        /// </summary>
        private class DuplicationNetNamesOfClosedConnectionsCheck : SOLDAFENCheckType
        {
            public DuplicationNetNamesOfClosedConnectionsCheck() : base("DuplicationNetNamesOfClosedConnections", "T_SOLDAFEN_Type_Duplication_NetNames_Of_Closed_Connections", (new BigInteger(1)) << ((int)BitType.DuplicationNetNamesOfClosedConnections), BitType.DuplicationNetNamesOfClosedConnections)
            { }
        }
        private class ConnectedPowerPinAndPortPinCheck : SOLDAFENCheckType
        {
            public ConnectedPowerPinAndPortPinCheck() : base("ConnectedPowerPinAndPortPin", "T_SOLDAFEN_Type_Connected_PowerPin_And_Port_Pin", (new BigInteger(1)) << ((int)BitType.ConnectedPowerPinAndPortPin), BitType.ConnectedPowerPinAndPortPin)
            { }
        }
        private class DuplicationNetNamesCheck : SOLDAFENCheckType
        {
            public DuplicationNetNamesCheck() : base("DuplicationNetNames", "T_SOLDAFEN_Type_Duplication_NetNames", (new BigInteger(1)) << ((int)BitType.DuplicationNetNames), BitType.DuplicationNetNames)
            { }
        }
        /// <summary>
        /// Ordinal 35, bit 34,359,738,368.
        /// </summary>
        private class UndefineReferenceCheck : SOLDAFENCheckType
        {
            public UndefineReferenceCheck() : base("UndefineReference", "T_SOLDAFEN_Type_Undefine_Reference", (new BigInteger(1)) << ((int)BitType.UndefineReference), BitType.UndefineReference)
            { }
        }

        /// <summary>
        /// Ordinal 36, bit 68,719,476,736.
        /// </summary>
        private class MultipleReferenceIgnoreCaseCheck : SOLDAFENCheckType
        {
            public MultipleReferenceIgnoreCaseCheck() : base("MultipleReferenceIgnoreCase", "T_SOLDAFEN_Type_Multiple_Refrence_IgnoreCase", (new BigInteger(1)) << ((int)BitType.MultipleReferenceIgnoreCase), BitType.MultipleReferenceIgnoreCase)
            { }
        }
        /// <summary>
        /// Ordinal 37, bit 137,438,953,472; this check and AllowableVoltageFormat have separate
        /// bits, so each can be set or tested on its own.
        /// </summary>
        private class AllowableVoltageCheck : SOLDAFENCheckType
        {
             public AllowableVoltageCheck() : base("AllowableVoltage", "T_SOLDAFEN_Type_AllowableVoltage_LessThanError", (new BigInteger(1)) << ((int)BitType.AllowableVoltage), BitType.AllowableVoltage)
            { }
        }
        private class AllowableVoltageFormatCheck : SOLDAFENCheckType
        {
            public AllowableVoltageFormatCheck() : base("AllowableVoltageFormat", "T_SOLDAFEN_Type_AllowableVoltage_FormatError", (new BigInteger(1)) << ((int)BitType.AllowableVoltageFormat), BitType.AllowableVoltageFormat)
            { }
        }


        /// <summary>
        /// No two checks share a bit, so OR-ing several gives a mask in which each can be tested
        /// with a bitwise AND: BusRule | PinAssign is 1 | 8 = 9, and 9 &amp; 8 is nonzero.
        /// </summary>
        public BigInteger ToBit()
        {
            return _bit;
        }

        /// <summary>
        /// The enum member this check was built with; its ordinal is the bit position of ToBit().
        /// </summary>
        public BitType ToBitType()
        {
            return _bitType;
        }


        /// <summary>
        /// Keyed by each instance's ToString() text, which has to be unique across the list.
        /// </summary>
        public static Dictionary<string, SOLDAFENCheckType> Dictionary{get; private set;}
        /// <summary>
        /// Keyed by single-bit values with BigInteger value equality, so a freshly computed
        /// BigInteger.One &lt;&lt; 5 finds MultiplePinNo; a mask holding two or more bits, such as
        /// 9, is not a key.
        /// </summary>
        public static Dictionary<BigInteger, SOLDAFENCheckType> BigIntDictionary{get;private set;}
        /// <summary>
        /// Creation order here does not matter, because each constructor uses only constants; every
        /// field has to be set before the array below reads it, or the array holds null and the key
        /// selector a.ToString() throws NullReferenceException.
        /// </summary>
        static SOLDAFENCheckType()
        {
            BusRule = new BusRuleCheck();
            PinAssignGate = new PinAssignGateCheck();
            PinAssignNo = new PinAssignNoCheck();
            PinAssign = new PinAssignCheck();
            MultipleGateNo = new MultipleGateNoCheck();
            MultiplePinNo = new MultiplePinNoCheck();
            MultipleReference = new MultipleReferenceCheck();
            PinConnection = new PinConnectionCheck();
            BusConnection = new BusConnectionCheck();
            LabelPortConnection = new LabelPortConnectionCheck();
            UnconnectionPin = new UnconnectionPinCheck();
            UnconnectionPinUse = new UnconnectionPinUseCheck();
            UnconnectionPort = new UnconnectionPortCheck();
            UnconnectionPower = new UnconnectionPowerCheck();
            UnconnectionWire = new UnconnectionWireCheck();
            UndefinePinNo = new UndefinePinNoCheck();
            DisuseGate = new DisuseGateCheck();
            UseGhostSymbol = new UseGhostSymbolCheck();
            UseZenkakuNetName = new UseZenkakuNetNameCheck();
            PowerSymbolAtSameNet = new PowerSymbolAtSameNetCheck();
            FootPrintAssign = new FootPrintAssignCheck();
            FootPrintCannotRead = new FootPrintCannotReadCheck();
            FootPrintMatchedPinNo = new FootPrintMatchedPinNoCheck();
            MechanismElementUse = new MechanismElementUseCheck();
            SamePinsWithDifferentNetNames = new SamePinsWithDifferentNetNamesCheck();
            UseViolationTextReference = new UseViolationTextReferenceCheck();
            UseViolationTextPinNo = new UseViolationTextPinNoCheck();
            SinglePinNetLabel = new SinglePinNetLabelCheck();
            SinglePinNetPowerPin = new SinglePinNetPowerPinCheck();
            SinglePinNetPortPin = new SinglePinNetPortPinCheck();
            LabelsOnOtherSheets = new LabelsOnOtherSheetsCheck();
            DifferentNetDefineObjectsOnSameNet = new DifferentNetDefineObjectsOnSameNetCheck();
            DuplicationNetNamesOfClosedConnections = new DuplicationNetNamesOfClosedConnectionsCheck();
            ConnectedPowerPinAndPortPin = new ConnectedPowerPinAndPortPinCheck();
            DuplicationNetNames = new DuplicationNetNamesCheck();
            UndefineReference = new UndefineReferenceCheck();
            MultipleReferenceIgnoreCase = new MultipleReferenceIgnoreCaseCheck();
            AllowableVoltage = new AllowableVoltageCheck();
            AllowableVoltageFormat = new AllowableVoltageFormatCheck();

            // Written in enum order and naming each of the thirty-nine checks once; a check
            // missing here keeps its static field but is absent from both dictionaries and from
            // GetDescriptions.
            SOLDAFENCheckType[] list =
            {   BusRule,PinAssignGate,PinAssignNo, PinAssign,MultipleGateNo,MultiplePinNo,MultipleReference,PinConnection,
                BusConnection,LabelPortConnection,UnconnectionPin, UnconnectionPinUse,
                UnconnectionPort, UnconnectionPower,UnconnectionWire,UndefinePinNo,DisuseGate,UseGhostSymbol,UseZenkakuNetName,
                    PowerSymbolAtSameNet,FootPrintAssign,FootPrintCannotRead,FootPrintMatchedPinNo,MechanismElementUse,
                    SamePinsWithDifferentNetNames,UseViolationTextReference,UseViolationTextPinNo,SinglePinNetLabel,SinglePinNetPowerPin,
                    SinglePinNetPortPin,LabelsOnOtherSheets,DifferentNetDefineObjectsOnSameNet,DuplicationNetNamesOfClosedConnections,
                    ConnectedPowerPinAndPortPin,DuplicationNetNames,UndefineReference,MultipleReferenceIgnoreCase,AllowableVoltage,AllowableVoltageFormat
            };

            // ToDictionary throws ArgumentException on a duplicate key. That fails the type
            // initializer, and every later use of SOLDAFENCheckType then throws
            // TypeInitializationException.
            Dictionary = list.ToDictionary(a => a.ToString());
            // Runs only after the string dictionary is built; bit keys are unique because every
            // ordinal is distinct.
            BigIntDictionary = list.ToDictionary(a => a.ToBit());

        }    
        /// <summary>
        /// Exact, case-sensitive lookup on Dictionary: an unknown name throws KeyNotFoundException
        /// and null throws ArgumentNullException.
        /// </summary>
        public static SOLDAFENCheckType GetType(string type)
        {
            return Dictionary[type];
        }
        /// <summary>
        /// Builds a new collection on each call, one description per entry in Dictionary in its
        /// enumeration order; editing the returned collection leaves the catalog unchanged.
        /// </summary>
        public static ObservableCollection<string> GetDescriptions()
        {
            return new ObservableCollection<string>(
                Dictionary.Keys.Select(a => Dictionary[a].ToDescription()).ToList()
                );
        }

    }
}
