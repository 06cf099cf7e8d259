/*
 * Declares the V1 schema classes that MessagePack converts to and from bytes for persisted design
 * data. The classes hold no logic, only keyed properties. Because every property has an integer
 * [Key], MessagePack-CSharp writes each object as an array in which the key picks the slot, and
 * nested schema objects and arrays are written inline. A key number that has reached saved files
 * cannot be changed or reused without older data being read into the wrong property, whereas
 * renaming a property leaves the bytes unchanged. Several classes declare no keys and serialize
 * only what their base types declare.
 */
namespace Renrano.Data.DesignPersistence.Schema.V1 {
    using System;
    using MessagePack;

    /// <summary>
    /// Gathers a project's SOLDAFEN settings: two arrays of per-item entries, one bus-rule choice,
    /// and one enable-plus-error-type pair for each check from key 4 to 39. Keys 1 through 39 are
    /// all taken in this class, so a new check needs key 40 or higher, and no existing number may
    /// be reassigned.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaProjectEnvironmentSOLDAFEN : MessagePackSerializeSchemaDataEntity
    {
        /// <summary>
        /// One entry per pair of electric types, each giving the error type for that pair. A null
        /// array and an empty array are written differently, as nil and as an empty array, so
        /// readers may see either.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaProjectEnvironmentSOLDAFENPinToPinSetting[] PinToPinSetting { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaProjectEnvironmentSOLDAFENAllowableVoltageSetting[] AllowableVoltageSetting { get; set; }
        /// <summary>
        /// Holds the chosen rule name, while BusRule at key 4 is a separate enable-and-error-type
        /// pair for the same area.
        /// </summary>
        [Key(3)]
        public MessagePackSerializeSchemaProjectEnvironmentSOLDAFENBusRuleSetting BusRuleSetting { get; set; }
        [Key(4)]
        public MessagePackSerializeSchemaSOLDAFENSetting BusRule { get; set; }
        [Key(5)]
        public MessagePackSerializeSchemaSOLDAFENSetting ConnectionNCPin { get; set; }
        [Key(6)]
        public MessagePackSerializeSchemaSOLDAFENSetting ConnectionUnExportNetlistPin { get; set; }
        [Key(7)]
        public MessagePackSerializeSchemaSOLDAFENSetting ConnectorPinRule { get; set; }
        [Key(8)]
        public MessagePackSerializeSchemaSOLDAFENSetting DanglingAssignPin { get; set; }
        [Key(9)]
        public MessagePackSerializeSchemaSOLDAFENSetting MultipleGate { get; set; }
        [Key(10)]
        public MessagePackSerializeSchemaSOLDAFENSetting MultiplePinNoAtConnectorPin { get; set; }
        [Key(11)]
        public MessagePackSerializeSchemaSOLDAFENSetting MultiplePinNoAtOtherGate { get; set; }
        [Key(12)]
        public MessagePackSerializeSchemaSOLDAFENSetting MultiplePinNoAtSameGate { get; set; }
        [Key(13)]
        public MessagePackSerializeSchemaSOLDAFENSetting MultipleReference { get; set; }
        [Key(14)]
        public MessagePackSerializeSchemaSOLDAFENSetting SingleConnectionWireToBus { get; set; }
        [Key(15)]
        public MessagePackSerializeSchemaSOLDAFENSetting SinglePortPin { get; set; }
        [Key(16)]
        public MessagePackSerializeSchemaSOLDAFENSetting UnConnectionConnectorPin { get; set; }
        [Key(17)]
        public MessagePackSerializeSchemaSOLDAFENSetting UnConnectionPin { get; set; }
        [Key(18)]
        public MessagePackSerializeSchemaSOLDAFENSetting UnConnectionPinUse { get; set; }
        [Key(19)]
        public MessagePackSerializeSchemaSOLDAFENSetting UnConnectionPortPin { get; set; }
        [Key(20)]
        public MessagePackSerializeSchemaSOLDAFENSetting UnConnectionPowerPin { get; set; }
        [Key(21)]
        public MessagePackSerializeSchemaSOLDAFENSetting UnConnectionWire { get; set; }
        [Key(22)]
        public MessagePackSerializeSchemaSOLDAFENSetting UnDefinedPinNo { get; set; }
        [Key(23)]
        public MessagePackSerializeSchemaSOLDAFENSetting UnPlacedConnectorPinParentLibrary { get; set; }
        [Key(24)]
        public MessagePackSerializeSchemaSOLDAFENSetting UnUseGate { get; set; }
        [Key(25)]
        public MessagePackSerializeSchemaSOLDAFENSetting UseGhostSymbol { get; set; }
        [Key(26)]
        public MessagePackSerializeSchemaSOLDAFENSetting UnCheckedPcbDirection { get; set; }
        [Key(27)]
        public MessagePackSerializeSchemaSOLDAFENSetting UseZenkakuNetName { get; set; }
        [Key(28)]
        public MessagePackSerializeSchemaSOLDAFENSetting AssignedFootPrint_Exists { get; set; }
        [Key(29)]
        public MessagePackSerializeSchemaSOLDAFENSetting AssignedFootPrint_Readable { get; set; }
        [Key(30)]
        public MessagePackSerializeSchemaSOLDAFENSetting AssignedFootPrint_MatchedPin { get; set; }
        [Key(31)]
        public MessagePackSerializeSchemaSOLDAFENSetting PowerSymboleAtSameNet { get; set; }
        [Key(32)]
        public MessagePackSerializeSchemaSOLDAFENSetting SamePinsWithDifferentNetNames { get; set; }
        [Key(33)]
        public MessagePackSerializeSchemaSOLDAFENSetting UseViolationTextReference { get; set; }
        [Key(34)]
        public MessagePackSerializeSchemaSOLDAFENSetting UseViolationTextPinNo { get; set; }
        [Key(35)]
        public MessagePackSerializeSchemaSOLDAFENSetting SinglePinNet { get; set; }
        [Key(36)]
        public MessagePackSerializeSchemaSOLDAFENSetting LabelsInOtherSheets { get; set; }
        [Key(37)]
        public MessagePackSerializeSchemaSOLDAFENSetting DifferentNetDifineObjectsOnSameNet { get; set; }
        [Key(38)]
        public MessagePackSerializeSchemaSOLDAFENSetting DuplicationNetNamesOfClosedConnections { get; set; }
        [Key(39)]
        public MessagePackSerializeSchemaSOLDAFENSetting ConnectedPowerPinAndPortPin { get; set; }
    }

    /// <summary>
    /// Shared shape for every single-check entry of the SOLDAFEN class. ErrorType is stored as free
    /// text, so nothing at this level limits it to known values when it is read back.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSOLDAFENSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string ErrorType { get; set; }
        /// <summary>
        /// IsEnabled sits at key 2 here but at key 1 in the allowable-voltage entry, so the two
        /// types do not share a byte layout even though both carry these fields.
        /// </summary>
        [Key(2)]
        public Boolean IsEnabled { get; set; }
    }
    
    [MessagePackObject]
    public class MessagePackSerializeSchemaProjectEnvironmentSOLDAFENBusRuleSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string UsingBusRule { get; set; }
    }

    /// <summary>
    /// One voltage limit per net name, with its own switch and error type. Voltage is a double and
    /// keeps its full precision in the stream.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaProjectEnvironmentSOLDAFENAllowableVoltageSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public Boolean IsEnabled { get; set; }
        [Key(2)]
        public String ErrorType { get; set; }
        [Key(3)]
        public string NetName { get; set; }
        [Key(4)]
        public double Voltage { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaProjectEnvironmentSOLDAFENPinToPinSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string ElectricType1 { get; set; }
        [Key(2)]
        public string ElectricType2 { get; set; }
        [Key(3)]
        public string ErrorType { get; set; }
    }

    /// <summary>
    /// Three independent on/off switches. Because Boolean is not nullable, a stored false cannot be
    /// told apart from a value that was never set.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaProjectEnvironmentRuleCheck : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public Boolean EnableSOLDAFEN { get; set; }
        [Key(2)]
        public Boolean EnableDRC { get; set; }
        [Key(3)]
        public Boolean EnableFRC { get; set; }


    }

    /// <summary>
    /// Identifier that adds keys 3 to 5 to its base. HexBinary is written as a binary blob, or as
    /// nil when null, and the two dates are nullable, so either may be absent.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaFileIdentifier : MessagePackSerializeSchemaAbstractDataIdentifier
    {
        [Key(3)]
        public byte[] HexBinary { get; set; }
        [Key(4)]
        public Nullable<DateTime> UpdatedAt { get; set; }
        [Key(5)]
        public Nullable<DateTime> CreatedAt { get; set; }
    }

    /// <summary>
    /// Adds no keys, so its bytes match the base identifier. The distinct type exists only on the
    /// C# side.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPanelFileIdentifier : MessagePackSerializeSchemaFileIdentifier
    {
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbFileIdentifier : MessagePackSerializeSchemaFileIdentifier
    {
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaSchematicFileIdentifier : MessagePackSerializeSchemaFileIdentifier
    { 
    }

    /// <summary>
    /// Declares no keys of its own and relies entirely on its base type for what is written.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSystemEnvironment : MessagePackSerializeSchemaDataSerializableObject
    { 
    }

    /// <summary>
    /// Font description in which emSize is a long, so only whole sizes survive a round trip. Each
    /// style is a separate flag, and nothing here rejects contradictory combinations such as
    /// Regular together with Bold.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaFont : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public String Name { get; set; }
        [Key(2)]
        public long emSize { get; set; }
        [Key(3)]
        public Boolean Vertical { get; set; }
        [Key(4)]
        public Boolean Strikeout { get; set; }
        [Key(5)]
        public Boolean Regular { get; set; }
        [Key(6)]
        public Boolean Itatic { get; set; }
        [Key(7)]
        public Boolean Bold { get; set; }
        [Key(8)]
        public Boolean Underline { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaFileProfile : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public Nullable<DateTime> CreatedAt { get; set; }
        [Key(2)]
        public Nullable<DateTime> ModifiedAt { get; set; }
    }

    /// <summary>
    /// Cache entry keyed by Path, with header and body kept as two separate byte blobs rather than
    /// one.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaProjectHasCache : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public String Path { get; set; }
        [Key(2)]
        public Byte[] HexHeader { get; set; }
        [Key(3)]
        public Byte[] HexBody { get; set; }
    }

    /// <summary>
    /// A library together with its symbols, each written inline as a full copy rather than by
    /// reference.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaProjectHasLibrary : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public MessagePackSerializeSchemaDataLibrary Library { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaDataSymbol[] Symbols { get; set; }
    }

    /// <summary>
    /// Declares keys 10 and 11 on top of its parts base, and Elements nests every element in full.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaEnvironment : MessagePackSerializeSchemaPartsBase
    {
        [Key(10)]
        public MessagePackSerializeSchemaElement[] Elements { get; set; }
        [Key(11)]
        public String Type { get; set; }
    }

    /// <summary>
    /// Device block with keys 11 to 16. It lists library assignments and nested device-block
    /// assignments, and each nested block is written out whole. The format has no references, so a
    /// block used twice is stored twice, and a block that contains itself directly or indirectly
    /// cannot be written as a finite tree.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDeviceBlock : MessagePackSerializeSchemaEntityPartsBase
    {
        [Key(11)]
        public String ID1 { get; set; }
        [Key(12)]
        public String Name1 { get; set; }
        [Key(13)]
        public int CategoryID { get; set; }
        [Key(14)]
        public String Key { get; set; }
        [Key(15)]
        public MessagePackSerializeSchemaLibraryAssign[] Libraries { get; set; }
        [Key(16)]
        public MessagePackSerializeSchemaDeviceBlockAssign[] DeviceBlocks { get; set; }
    }

    /// <summary>
    /// Pairs a nested device block with an int Count. Nothing here prevents a zero or negative
    /// count.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDeviceBlockAssign : MessagePackSerializeSchemaEntity
    {
        [Key(1)]
        public MessagePackSerializeSchemaDeviceBlock DeviceBlock { get; set; }
        [Key(2)]
        public int Count { get; set; }
    }

    /// <summary>
    /// Pairs a library with an int Count. The property type is MessagePackSerializeSchemaLibrary,
    /// which is a different type from the one ProjectHasLibrary holds.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaLibraryAssign : MessagePackSerializeSchemaEntity
    {
        [Key(1)]
        public MessagePackSerializeSchemaLibrary Library { get; set; }
        [Key(2)]
        public int Count { get; set; }
    }

    /// <summary>
    /// Solid part with keys 11 to 14. Guid is stored as a plain string and is not checked for
    /// format here.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSolid : MessagePackSerializeSchemaEntityPartsBase
    {
        [Key(11)]
        public String ID1 { get; set; }
        [Key(12)]
        public String Name1 { get; set; }
        [Key(13)]
        public String Guid { get; set; }
        [Key(14)]
        public int CategoryID { get; set; }
    }

    /// <summary>
    /// Adds no keys and serializes only what its parts base declares.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaFrame : MessagePackSerializeSchemaEntityPartsBase
    { 
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaProject : MessagePackSerializeSchemaEntityPartsBase
    { 
    }

    /// <summary>
    /// Common base for the three pin kinds below, none of which adds a key, so all four produce the
    /// same layout.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPinBase : MessagePackSerializeSchemaEntityPartsBase
    { 
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPowerPin : MessagePackSerializeSchemaPinBase
    { 
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPortPin : MessagePackSerializeSchemaPinBase
    {
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPin : MessagePackSerializeSchemaPinBase
    {
    }

    /// <summary>
    /// Both profile types declare no keys and share their base layout.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSectionProfile : MessagePackSerializeSchemaNodeProfile
    {
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaTeamProfile : MessagePackSerializeSchemaNodeProfile
    {
    }

    /// <summary>
    /// Attribute whose Value and InputType are both plain strings, so interpreting Value according
    /// to InputType is left to other code.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaAttribute : MessagePackSerializeSchemaAbstractHeader
    {
        [Key(3)]
        public String Value { get; set; }
        [Key(4)]
        public String InputType { get; set; }
        [Key(5)]
        public Boolean Visible { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaProduct : MessagePackSerializeSchemaAbstractHeader
    {
    }

    /// <summary>
    /// License record in which Expiration and PanicSec are strings while the four *At fields are
    /// nullable DateTime. Any string-to-date or string-to-number parsing therefore happens outside
    /// this class.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaLicense : MessagePackSerializeSchemaAbstractHeader
    {
        [Key(3)]
        public String Expiration { get; set; }
        [Key(4)]
        public String PanicSec { get; set; }
        [Key(5)]
        public String ProductName { get; set; }
        [Key(6)]
        public String User { get; set; }
        [Key(7)]
        public String UserSignature { get; set; }
        [Key(8)]
        public String StandaloneHash { get; set; }
        [Key(9)]
        public Nullable<DateTime> OrderAt { get; set; }
        [Key(10)]
        public Nullable<DateTime> LimitAt { get; set; }
        [Key(11)]
        public Nullable<DateTime> StartAt { get; set; }
        [Key(12)]
        public Nullable<DateTime> EndAt { get; set; }
    }

    /// <summary>
    /// Admin is a nullable Boolean, so true, false and unset are three distinct stored states.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaUser : MessagePackSerializeSchemaAbstractHeader
    {
        [Key(3)]
        public String Signature { get; set; }
        [Key(4)]
        public Nullable<Boolean> Admin { get; set; }
    }

    /// <summary>
    /// Expired, Expires, ExpiresIn and ExpiresAt are stored independently, and nothing in this
    /// class keeps them consistent with one another.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaAuth : MessagePackSerializeSchemaAbstractHeader
    {
        [Key(3)]
        public String Key { get; set; }
        [Key(4)]
        public String AccessToken { get; set; }
        [Key(5)]
        public Boolean Expired { get; set; }
        [Key(6)]
        public Boolean Expires { get; set; }
        [Key(7)]
        public int ExpiresIn { get; set; }
        [Key(8)]
        public Nullable<DateTime> ExpiresAt { get; set; }
    }
}
