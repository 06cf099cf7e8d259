/*
 * Defines the version-1 MessagePack layouts that design settings are written to and read from.
 * They cover PCB rule-check switches, design rules, jumper and test-land footprint lists, board
 * direction notes, and several BOM and attribute display settings. Each class is a plain property
 * bag, and MessagePack-CSharp maps each property to its integer key, so stored data depends on the
 * key numbers, not on property names. Settings nest by composition: PcbDesignRule holds one object
 * per rule kind plus a PcbDesignRuleCheck, which holds one check setting per check kind. Check
 * settings go through a union, so a field typed as the abstract class can be read back as the
 * right subclass.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// The Union tags let a field declared as this abstract type be written as a two-element array
    /// of tag and object, then read back as the matching subclass. Tag 0 is thermal spoke, 1 is
    /// resist mask existence and 2 is the plain concrete class. Changing or reusing a tag makes
    /// existing data decode as the wrong type. A subclass not listed here cannot be written through
    /// a field of this type.
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaPcbDesignRuleCheckThermalSpoke))]
    [Union(1, typeof(MessagePackSerializeSchemaPcbManufacturingRuleCheckResistMaskExistence))]
    [Union(2, typeof(MessagePackSerializeSchemaConcreteAbstractCheckStting))]
    public abstract class MessagePackSerializeSchemaAbstractCheckStting : MessagePackSerializeSchemaPcbEntity
    {
        /// <summary>
        /// Keys 1 and 2 belong to this base class, so the subclasses number their own fields from
        /// 3. With integer keys MessagePack writes the object as an array, and each key number is
        /// that value's position in the array.
        /// </summary>
        [Key(1)]
        public bool Enable { get; set; }
        [Key(2)]
        public string ErrorType { get; set; }
    }

    /// <summary>
    /// Adds nothing to Enable and ErrorType. It gives checks with no extra parameters a concrete
    /// type to create under union tag 2.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaConcreteAbstractCheckStting : MessagePackSerializeSchemaAbstractCheckStting
    {

    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbManufacturingRuleCheckResistMaskExistence : MessagePackSerializeSchemaAbstractCheckStting
    {
        /// <summary>
        /// Uses the same key as the thermal spoke class. Both can use 3 because each subclass is
        /// laid out on its own, and the union tag written before the object says which layout
        /// follows.
        /// </summary>
        [Key(3)]
        public int LeastCount { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbDesignRuleCheckThermalSpoke : MessagePackSerializeSchemaAbstractCheckStting
    {
        [Key(3)]
        public int LeastCount { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaJumperSetting : MessagePackSerializeSchemaPcbSerializableObject
    {
        /// <summary>
        /// A null array is written as nil rather than as an empty array, so a reader can get null
        /// back here.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaExtensionSettingFootPrint[] JumperFootPrints { get; set; }
    }

    /// <summary>
    /// Shared by the jumper and test-land settings, so any change to its keys alters both stored
    /// footprint lists at once.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaExtensionSettingFootPrint : MessagePackSerializeSchemaPcbEntity
    {
        [Key(1)]
        public bool IsAvailable { get; set; }
        [Key(2)]
        public string Path { get; set; }
        [Key(3)]
        public string Name { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaTestLandSetting : MessagePackSerializeSchemaPcbSerializableObject
    {
        [Key(1)]
        public MessagePackSerializeSchemaExtensionSettingFootPrint[] TestLandFootPrints { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbDirection : MessagePackSerializeSchemaDataEntity
    {
        /// <summary>
        /// Direction entries are split into three arrays by their target: components, nets, or
        /// entries tied to neither.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaPcbDirectionComponent[] Component { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaPcbDirectionNet[] Net { get; set; }
        [Key(3)]
        public MessagePackSerializeSchemaPcbDirectionOther[] Other { get; set; }
    }

    /// <summary>
    /// The other, net and component entry classes each number their keys from 1, so MustBeChecked
    /// and Checked sit at different keys in each. Here they are 2 and 3, for nets 4 and 5, and for
    /// components 3 and 4.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbDirectionOther : MessagePackSerializeSchemaDataEntityBase
    {
        [Key(1)]
        public string Content { get; set; }
        [Key(2)]
        public bool MustBeChecked { get; set; }
        [Key(3)]
        public bool Checked { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbDirectionNet : MessagePackSerializeSchemaDataEntityBase
    {
        [Key(1)]
        public string NetName { get; set; }
        /// <summary>
        /// Stored as a raw unsigned 32-bit number; no colour conversion happens at this layer.
        /// </summary>
        [Key(2)]
        public uint Color { get; set; }
        [Key(3)]
        public string Content { get; set; }
        [Key(4)]
        public bool MustBeChecked { get; set; }
        [Key(5)]
        public bool Checked { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbDirectionComponent : MessagePackSerializeSchemaDataEntityBase
    {
        [Key(1)]
        public string Reference { get; set; }
        [Key(2)]
        public string Content { get; set; }
        [Key(3)]
        public bool MustBeChecked { get; set; }
        [Key(4)]
        public bool Checked { get; set; }
        [Key(5)]
        public bool IsVisibleBaloon { get; set; }
    }

    /// <summary>
    /// Purchases and Sites are stored as separate arrays, and nothing in this class ties a purchase
    /// entry to a site entry.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaOnlineBomSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public int PieceCount { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaPurchaseAssign[] Purchases { get; set; }
        [Key(3)]
        public MessagePackSerializeSchemaOnlineSiteAssign[] Sites { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaOnlineSiteAssign : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string References { get; set; }
        [Key(2)]
        public string SiteName { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPurchaseAssign : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string References { get; set; }
        [Key(2)]
        public int Purchase { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaCSiFormatBomSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string ImportPath { get; set; }
        [Key(2)]
        public bool IsViewNoneBomExportLibrary { get; set; }
        [Key(3)]
        public bool IsCountNoMountParts { get; set; }
        [Key(4)]
        public bool IsGroupingSameAttribute { get; set; }
        [Key(5)]
        public string ExportPath { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaBomSetting : MessagePackSerializeSchemaDataEntity
    {
        /// <summary>
        /// The element type comes from the V2 schema namespace. The bytes under this key therefore
        /// follow that V2 class's key layout, and editing that class also changes what this V1
        /// field reads and writes.
        /// </summary>
        [Key(1)]
        public Schema.V2.MessagePackSerializeSchemaBomSettingAttributeHeader[] AttributeHeader { get; set; }
        [Key(2)]
        public bool IsViewNoneBomExportLibrary { get; set; }
        [Key(3)]
        public bool IsCountNoMountParts { get; set; }
        [Key(4)]
        public bool IsGroupingSameAttribute { get; set; }
        [Key(5)]
        public bool IsGroupingViewFormatListing { get; set; }
        [Key(6)]
        public string ExportPath { get; set; }
        [Key(7)]
        public string VariationName { get; set; }

    }

    /// <summary>
    /// Keeps three of the BOM flags but at other keys than BomSetting. For example, grouping by
    /// same attribute is key 3 here and key 4 there, so data written by one class does not line up
    /// with the other's keys.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaEditableBomSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public MessagePackSerializeSchemaEditableBomSettingAttribute[] Attributes { get; set; }
        [Key(2)]
        public bool IsViewNoneBomExportLibrary { get; set; }
        [Key(3)]
        public bool IsGroupingSameAttribute { get; set; }
        [Key(4)]
        public bool IsGroupingViewFormatListing { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaEditableBomSettingAttribute : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string AttributeName { get; set; }
        [Key(2)]
        public bool IsVisible { get; set; }
        /// <summary>
        /// A double, so fractional column widths survive a round trip unchanged.
        /// </summary>
        [Key(3)]
        public double ColumnLength { get; set; }
    }

    /// <summary>
    /// HiddenAttributes and DisplayOrder are independent lists. An attribute may appear in both,
    /// and this class checks neither list for duplicates.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDisplayAttributeSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string[] HiddenAttributes { get; set; }
        [Key(2)]
        public string[] DisplayOrder { get; set; }
        [Key(3)]
        public bool EnableSorting { get; set; }
    }

    /// <summary>
    /// Each rule kind is a nested object under its own key. If stored data lacks one, the property
    /// keeps its default of null, so readers get null rather than a default rule.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbDesignRule : MessagePackSerializeSchemaPcbSerializableObject
    {
        [Key(1)]
        public MessagePackSerializeSchemaPcbEnvironmentRuleCheck RuleCheck { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaElectricalClearanceRule ElectricClearance { get; set; }
        [Key(3)]
        public MessagePackSerializeSchemaSameNetClearanceRule SameNetClearance { get; set; }

        [Key(4)]
        public MessagePackSerializeSchemaRouteRule Route { get; set; }
        [Key(5)]
        public MessagePackSerializeSchemaRouteLengthRule RouteLength { get; set; }
        [Key(6)]
        public MessagePackSerializeSchemaCopperConnectRule CopperConnect { get; set; }
        [Key(7)]
        public MessagePackSerializeSchemaTearDropRule TearDrop { get; set; }
        [Key(8)]
        public MessagePackSerializeSchemaDifferentialPairRule DifferentialPair { get; set; }

        [Key(9)]
        public MessagePackSerializeSchemaLibraryClearanceRule LibraryClearance { get; set; }
        [Key(10)]
        public MessagePackSerializeSchemaPadOnViaRule PadOnVia { get; set; }
        [Key(11)]
        public MessagePackSerializeSchemaStackViaRule StackVia { get; set; }
        [Key(12)]
        public MessagePackSerializeSchemaRouteRestrictedAreaRule RouteRestrictedAreaRule { get; set; }
        /// <summary>
        /// Rule values and the switches that run their checks are kept apart. The rule objects sit
        /// at keys 1 to 12, and the on/off check settings for them are collected in this one
        /// object.
        /// </summary>
        [Key(13)]
        public MessagePackSerializeSchemaPcbDesignRuleCheck Check { get; set; }

        /// <summary>
        /// A plain long with no unit attached at this layer; the code that reads it gives the
        /// number its meaning.
        /// </summary>
        [Key(14)]
        public long PartToPartClearance { get; set; }
        [Key(15)]
        public bool VisibleInnerPad { get; set; }
    }

    /// <summary>
    /// Most checks here are declared with the abstract type. Each is therefore written with its
    /// union tag and may hold any of the three subclasses, including one that carries a LeastCount
    /// the check does not use.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbDesignRuleCheck : MessagePackSerializeSchemaPcbEntityBase
    {
        [Key(1)]
        public MessagePackSerializeSchemaAbstractCheckStting UnConnectedNet { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaAbstractCheckStting Clearance { get; set; }
        [Key(3)]
        public MessagePackSerializeSchemaAbstractCheckStting SameNetClearance { get; set; }
        [Key(4)]
        public MessagePackSerializeSchemaAbstractCheckStting Via { get; set; }
        [Key(5)]
        public MessagePackSerializeSchemaAbstractCheckStting FloatingStubVia { get; set; }
        [Key(6)]
        public MessagePackSerializeSchemaAbstractCheckStting RouteThickness { get; set; }
        [Key(7)]
        public MessagePackSerializeSchemaAbstractCheckStting RouteLength { get; set; }
        [Key(8)]
        public MessagePackSerializeSchemaAbstractCheckStting DifferentialPair { get; set; }
        [Key(9)]
        public MessagePackSerializeSchemaAbstractCheckStting ArcRoute { get; set; }
        [Key(10)]
        public MessagePackSerializeSchemaAbstractCheckStting DanglingRoute { get; set; }
        [Key(11)]
        public MessagePackSerializeSchemaAbstractCheckStting RouteAngle { get; set; }
        [Key(12)]
        public MessagePackSerializeSchemaAbstractCheckStting TearDropPad { get; set; }
        [Key(13)]
        public MessagePackSerializeSchemaAbstractCheckStting TearDropSmd { get; set; }
        [Key(14)]
        public MessagePackSerializeSchemaAbstractCheckStting TearDropVia { get; set; }
        [Key(15)]
        public MessagePackSerializeSchemaAbstractCheckStting CopperDividing { get; set; }
        [Key(16)]
        public MessagePackSerializeSchemaAbstractCheckStting CopperTwist { get; set; }
        [Key(17)]
        public MessagePackSerializeSchemaAbstractCheckStting FloatingCopper { get; set; }
        [Key(18)]
        public MessagePackSerializeSchemaAbstractCheckStting RestrictedArea { get; set; }
        [Key(19)]
        public MessagePackSerializeSchemaAbstractCheckStting LibraryClearance { get; set; }
        [Key(20)]
        public MessagePackSerializeSchemaAbstractCheckStting PadOnVia { get; set; }
        [Key(21)]
        public MessagePackSerializeSchemaAbstractCheckStting StackVia { get; set; }
        /// <summary>
        /// Declared as the concrete subclass, so this key is written without a union tag and always
        /// reads back as a thermal spoke setting with its LeastCount. Changing it to the abstract
        /// type would change the stored bytes for this key.
        /// </summary>
        [Key(22)]
        public MessagePackSerializeSchemaPcbDesignRuleCheckThermalSpoke ThermalSpoke { get; set; }

        [Key(23)]
        public MessagePackSerializeSchemaAbstractCheckStting PlacedTestLand { get; set; }
        [Key(24)]
        public MessagePackSerializeSchemaAbstractCheckStting UnCheckedDirection { get; set; }
        [Key(25)]
        public MessagePackSerializeSchemaAbstractCheckStting EditLibrary { get; set; }
        [Key(26)]
        public MessagePackSerializeSchemaAbstractCheckStting Eco { get; set; }
        [Key(27)]
        public MessagePackSerializeSchemaAbstractCheckStting FloatingPattern { get; set; }
        /// <summary>
        /// Not a check setting; it holds settings for the check run as a whole and sits after all
        /// the per-check keys.
        /// </summary>
        [Key(28)]
        public MessagePackSerializeSchemaPcbDesignRuleCheckOptions Options { get; set; }

    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbDesignRuleCheckOptions : MessagePackSerializeSchemaPcbEntityBase
    {
        [Key(1)]
        public int ErrorLimit { get; set; }
        [Key(2)]
        public bool CheckWithinWindow { get; set; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaRouteRestrictedAreaRule : MessagePackSerializeSchemaAbstractRule
    {
        [Key(1)]
        public bool IsIncludeDrill { get; set; }
    }

    /// <summary>
    /// Carries its own Enable flag, separate from the StackVia check setting kept in
    /// PcbDesignRuleCheck.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaStackViaRule : MessagePackSerializeSchemaAbstractRule
    {
        [Key(1)]
        public bool Enable { get; set; }
        [Key(2)]
        public long AllowableValue { get; set; }
    }

    /// <summary>
    /// Assign, Pair and Setting are independent arrays, and nothing in this class links an element
    /// of one to an element of another by index or key.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDifferentialPairRule : MessagePackSerializeSchemaAbstractRule
    {
        [Key(1)]
        public MessagePackSerializeSchemaDRCSettingAssign[] Assign { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaNetPair[] Pair { get; set; }
        [Key(3)]
        public MessagePackSerializeSchemaDifferentialPairSetting[] Setting { get; set; }
    }
}
