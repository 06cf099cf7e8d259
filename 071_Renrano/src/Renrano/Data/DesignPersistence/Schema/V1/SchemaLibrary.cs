/*
 * Defines the stored shape of a library part as a tree of MessagePack array-keyed objects. The
 * root record fills slots 10 to 23 with attributes, symbol groups, pins, top and bottom height
 * limits, assigned footprint lists, footprint references, the active footprint path, SPICE
 * attributes and a workspace revision. Assigned footprints and symbol groups are unions, so their
 * values carry a union key that picks the subclass on reading. Each Key number is a position in
 * the written array, so changing one breaks reading of stored data.
 */
using System;
using System.IO;
using MessagePack;
using Renrano.Data.DesignPersistence.Schema;
using Renrano.Data.Collection;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// The highest key is 23, so each record is written as at least 24 elements. Base members share
    /// the same array, so base and derived keys must never coincide.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(Interface.SchemaType.MPackLibrary, 1)]
    public class MessagePackSerializeSchemaLibrary : MessagePackSerializeSchemaPartsBase
    {
        [Key(10)]
        public MessagePackSerializeSchemaAttributeAssign[] Attributes { get; set; }

        /// <summary>
        /// This array is declared with the concrete type, so its elements have no union header and
        /// must be plain symbol groups. Gate-bundle groups fit only in AssignedSymbolGroups.
        /// </summary>
        [Key(11)]
        public MessagePackSerializeSchemaSymbolGroup[] SymbolGroups { get; set; }

        /// <summary>
        /// This array is declared with the abstract type, so each element is written as a union key
        /// plus a body. That lets gate-bundle, plain and base-only groups be mixed in one array.
        /// </summary>
        [Key(12)]
        public MessagePackSerializeSchemaAbstractSymbolGroup[] AssignedSymbolGroups { get; set; }

        [Key(13)]
        public MessagePackSerializeSchemaLibraryPinAssign[] Pins { get; set; }

        /// <summary>
        /// Each height carries its own IsEnable flag, so a disabled limit still stores a Height
        /// value.
        /// </summary>
        [Key(14)]
        public MessagePackSerializeSchemaComponentHeight MaxHeightTop { get; set; }

        [Key(15)]
        public MessagePackSerializeSchemaComponentHeight MaxHeightBottom { get; set; }

        [Key(16)]
        public string OldLibraryID { get; set; }

        [Key(17)]
        public MessagePackSerializeSchemaFootprints TopAssignedFootprints { get; set; }

        [Key(18)]
        public MessagePackSerializeSchemaFootprints BottomAssignedFootprints { get; set; }

        /// <summary>
        /// FootPrints and IPCFootPrints have parallel fields, so a reference's kind comes only from
        /// which array holds it.
        /// </summary>
        [Key(19)]
        public MessagePackSerializeSchemaLibraryFootPrint[] FootPrints { get; set; }

        [Key(20)]
        public MessagePackSerializeSchemaLibraryIPCFootPrint[] IPCFootPrints { get; set; }

        [Key(21)]
        public string ActiveFootPrintPath { get; set; }

        [Key(22)]
        public MessagePackSerializeSchemaLibraryHasSpiceItem SpiceItem { get; set; }

        [Key(23)]
        public MessagePackSerializeSchemaLibraryHasCcm2Workspace CcmWorkspace { get; set; }
    }

    /// <summary>
    /// Revision is a nested object, so a workspace with no revision writes nil at slot 3 rather
    /// than a zero revision.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryHasCcm2Workspace : MessagePackSerializeSchemaEntity
    {

        [Key(1)]
        public string Id { get; set; }

        [Key(2)]
        public string Label { get; set; }

        [Key(3)]
        public MessagePackSerializeSchemaLibraryHasCcm2Revision Revision { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryHasCcm2Revision : MessagePackSerializeSchemaEntity
    {

        /// <summary>
        /// IsLatest is stored next to the number rather than derived from it, and the two are not
        /// checked against each other.
        /// </summary>
        [Key(1)]
        public int Revision { get; set; }

        [Key(2)]
        public bool IsLatest { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryHasSpiceItem : MessagePackSerializeSchemaEntity
    {

        [Key(1)]
        public MessagePackSerializeSchemaLibraryHasSpiceAttribute[] Attributes { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryHasSpiceAttribute : MessagePackSerializeSchemaEntity
    {
       [Key(1)]
       public string Key { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaLibraryHasSpiceValue Value { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryHasSpiceValue : MessagePackSerializeSchemaEntity
    {

        /// <summary>
        /// ValueType is a free string. Nothing in this schema ties it to which of StringValue or
        /// BooleanValue is meaningful.
        /// </summary>
        [Key(1)]
        public string ValueType { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaSpiceAttributeValue Value { get; set; }
    }

    /// <summary>
    /// Both fields are always written. A bool cannot be nil, so an entry that only carries a string
    /// still stores BooleanValue as false.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSpiceAttributeValue : MessagePackSerializeSchemaEntity
    {
       [Key(1)]
        public string StringValue { get; set; }

       [Key(2)]
        public bool BooleanValue { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryIPCFootPrint : MessagePackSerializeSchemaEntity
    {
        [Key(1)]
        public string ID { get; set; }

        [Key(2)]
        public string IPCFootPrintID { get; set; }

        [Key(3)]
        public string IPCFootPrintVersion { get; set; }

        [Key(4)]
        public bool ProhibitedTopLayer { get; set; }

        [Key(5)]
        public bool ProhibitedBottomLayer { get; set; }

        [Key(6)]
        public string Path { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryFootPrint : MessagePackSerializeSchemaEntity
    {
        [Key(1)]
        public string ID { get; set; }

        [Key(2)]
        public string FootPrintID { get; set; }

        [Key(3)]
        public string FootPrintVersion { get; set; }

        [Key(4)]
        public bool ProhibitedTopLayer { get; set; }

        [Key(5)]
        public bool ProhibitedBottomLayer { get; set; }

        [Key(6)]
        public string Path { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaFootprints : MessagePackSerializeSchemaEntity
    {

        [Key(1)]
        public MessagePackSerializeSchemaAssignedFootprintBase[] Assigns { get; set; }

        /// <summary>
        /// ActiveIndex is a plain int with no link to Assigns. It defaults to 0, and any value
        /// reads back without error, even one outside 0 to Assigns.Length - 1 or with Assigns null.
        /// </summary>
        [Key(2)]
        public int ActiveIndex { get; set; }
    }

    /// <summary>
    /// Keys 1 and 2 live here, and the three subclasses add no members. So union key 0, 1 or 2 is
    /// all that records whether an assignment is a footprint, an IPC footprint or base-only. For
    /// example, an IPC assignment is written as union key 1 followed by its body array.
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaAssignedFootprint))]
    [Union(1, typeof(MessagePackSerializeSchemaAssignedIPCFootprint))]
    [Union(2, typeof(MessagePackSerializeSchemaConcreteAssignedFootprintBase))]
    public abstract class MessagePackSerializeSchemaAssignedFootprintBase : MessagePackSerializeSchemaEntity
    {

        [Key(1)]
        public string FootPrintName { get; set; }

        [Key(2)]
        public string FootPrintID { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaConcreteAssignedFootprintBase : MessagePackSerializeSchemaAssignedFootprintBase
    {
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaAssignedFootprint : MessagePackSerializeSchemaAssignedFootprintBase
    {
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaAssignedIPCFootprint : MessagePackSerializeSchemaAssignedFootprintBase
    {
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaComponentHeight : MessagePackSerializeSchemaEntity
    {

        [Key(1)]
        public bool IsEnable { get; set; }

        [Key(2)]
        public long Height { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryPinAssign : MessagePackSerializeSchemaEntity
    {
        [Key(1)]
        public string Number { get; set; }

        [Key(2)]
        public string Name { get; set; }

        [Key(3)]
        public string Swap { get; set; }

        [Key(4)]
        public string ElectricType { get; set; }

        [Key(5)]
        public bool Connect { get; set; }

        [Key(6)]
        public string Visible { get; set; }

        [Key(7)]
        public string AllowableVoltage { get; set; }

        [Key(8)]
        public string Remarks { get; set; }

        [Key(9)]
        public string SpiceOrder { get; set; }
    }

    /// <summary>
    /// Subclasses reuse key 3 for different member types: Gates in plain groups and Bundles in
    /// gate-bundle groups. This works because the union key 0, 1 or 2 picks the formatter for each
    /// subclass.
    /// </summary>
    [MessagePackObject]
    [Union(0,typeof(MessagePackSerializeSchemaGateBundleSymbolGroup))]
    [Union(1,typeof(MessagePackSerializeSchemaSymbolGroup))]
    [Union(2,typeof(MessagePackSerializeSchemaConcreteAbstractSymbolGroup))]
    public abstract class MessagePackSerializeSchemaAbstractSymbolGroup : MessagePackSerializeSchemaEntity
    {
        [Key(1)]
        public string ID { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaSymbolGroupPinAssign[] Pins { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaConcreteAbstractSymbolGroup : MessagePackSerializeSchemaAbstractSymbolGroup
    {
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaSymbolGroup : MessagePackSerializeSchemaAbstractSymbolGroup
    {
        [Key(3)]
        public MessagePackSerializeSchemaGate[] Gates { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaSymbolGroupPinAssign : MessagePackSerializeSchemaEntity
    {
        [Key(1)]
        public MessagePackSerializeSchemaGateAssign[] GateAssigns { get; set; }

        [Key(2)]
        public string dummy { get; set; }
    }

    /// <summary>
    /// A pin entry can list several of these pairs in GateAssigns, each naming a gate by GateID
    /// with a PinNumber string.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaGateAssign : MessagePackSerializeSchemaEntity
    {
        [Key(1)]
        public string GateID { get; set; }

        [Key(2)]
        public string PinNumber { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaGate : MessagePackSerializeSchemaEntity
    {
        [Key(1)]
        public string ID { get; set; }

        [Key(2)]
        public string SymbolID { get; set; }

        [Key(3)]
        public string SymbolVersion { get; set; }

        [Key(4)]
        public string Path { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaGateBundleSymbolGroup : MessagePackSerializeSchemaAbstractSymbolGroup
    {
        [Key(3)]
        public MessagePackSerializeSchemaGateBundle[] Bundles { get; set; }

    }

    /// <summary>
    /// A bundle puts several gates under one symbol reference (SymbolID, SymbolVersion, Path),
    /// while a plain Gate carries its own symbol reference.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaGateBundle : MessagePackSerializeSchemaEntity
    {

        [Key(1)]
        public MessagePackSerializeSchemaBundledGateInfo[] Gates { get; set; }

        [Key(2)]
        public string SymbolID { get; set; }

        [Key(3)]
        public string SymbolVersion { get; set; }

        [Key(4)]
        public string Path { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaBundledGateInfo : MessagePackSerializeSchemaEntity
    {
        [Key(1)]
        public string ID { get; set; }

        [Key(2)]
        public string GateNumber { get; set; }
    }
}
