/*
 * Declares the V1 MessagePack record classes for design entities: parts such as symbols and
 * project trees, headers, user profiles, pin and attribute assignments, and small value records.
 * Every class derives from a base that puts an int Version at key 0. Each subclass adds integer
 * keys after those of its ancestors, so one object is written as one MessagePack array whose
 * positions follow the inheritance chain. Three abstract levels (entity, header and parts base)
 * carry Union attributes, so a value declared as the abstract type is written with a numeric tag
 * and read back as the matching concrete class. Key and union numbers define the stored format, so
 * renumbering them makes data already written unreadable.
 */
using System;
using Renrano.Data.Interface;
using MessagePack;
using MessagePack.Formatters;
using MessagePack.Resolvers;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    #region Basic

    /// <summary>
    /// Root of the hierarchy and the class through which every type here implements
    /// ISerializeSchema. It owns key 0, which is why every subclass starts its own keys at 1 or
    /// higher.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaEntityBase : ISerializeSchema
    {
        /// <summary>
        /// Defaults to 0 until a caller sets it, because nothing in these classes assigns it.
        /// </summary>
        private int _version;

        /// <summary>
        /// Key 0 puts Version first in the serialized array of every type in this file, ahead of
        /// all subclass fields.
        /// </summary>
        [Key(0)]
        public int Version { get => _version; set => _version = value; }
    }

    // Union table for values whose declared type is MessagePackSerializeSchemaEntity. The writer
    // emits a two-element array of tag and object, and the reader uses the tag to choose the
    // class. The tag depends on the declared type as well as the object: a Symbol gets 81 when
    // written as Entity, 23 as AbstractHeader and 8 as PartsBase. The lookup goes by exact runtime
    // type, so non-abstract middle classes such as RequestBase and EntityPartsBase need tags of
    // their own.
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaRequest))]
    [Union(1, typeof(MessagePackSerializeSchemaSetting))]
    [Union(2, typeof(MessagePackSerializeSchemaAccount))]
    [Union(3, typeof(MessagePackSerializeSchemaSubstitutionGroup))]
    [Union(4, typeof(MessagePackSerializeSchemaSubstitution))]
    [Union(5, typeof(MessagePackSerializeSchemaApplicationViewModel))]
    [Union(6, typeof(MessagePackSerializeSchemaTeamNode))]
    [Union(7, typeof(MessagePackSerializeSchemaLastModifed))]
    [Union(8, typeof(MessagePackSerializeSchemaContents))]
    [Union(9, typeof(MessagePackSerializeSchemaAlternate))]
    [Union(10, typeof(MessagePackSerializeSchemaSymbolPinAssign))]
    [Union(11, typeof(MessagePackSerializeSchemaDeviceBlockAssign))]
    [Union(12, typeof(MessagePackSerializeSchemaLibraryHasCcm2Revision))]
    [Union(13, typeof(MessagePackSerializeSchemaLibraryHasCcm2Workspace))]
    [Union(14, typeof(MessagePackSerializeSchemaSpiceAttributeValue))]
    [Union(15, typeof(MessagePackSerializeSchemaLibraryHasSpiceValue))]
    [Union(16, typeof(MessagePackSerializeSchemaLibraryHasSpiceAttribute))]
    [Union(17, typeof(MessagePackSerializeSchemaLibraryHasSpiceItem))]
    [Union(18, typeof(MessagePackSerializeSchemaLibraryIPCFootPrint))]
    [Union(19, typeof(MessagePackSerializeSchemaLibraryFootPrint))]
    [Union(20, typeof(MessagePackSerializeSchemaAssignedFootprintBase))]
    [Union(21, typeof(MessagePackSerializeSchemaAssignedFootprint))]
    [Union(22, typeof(MessagePackSerializeSchemaAssignedIPCFootprint))]
    [Union(23, typeof(MessagePackSerializeSchemaFootprints))]
    [Union(24, typeof(MessagePackSerializeSchemaComponentHeight))]
    [Union(25, typeof(MessagePackSerializeSchemaLibraryPinAssign))]
    [Union(26, typeof(MessagePackSerializeSchemaBundledGateInfo))]
    [Union(27, typeof(MessagePackSerializeSchemaGateBundle))]
    [Union(28, typeof(MessagePackSerializeSchemaGateAssign))]
    [Union(29, typeof(MessagePackSerializeSchemaSymbolGroupPinAssign))]
    [Union(30, typeof(MessagePackSerializeSchemaAbstractSymbolGroup))]
    [Union(31, typeof(MessagePackSerializeSchemaGateBundleSymbolGroup))]
    [Union(32, typeof(MessagePackSerializeSchemaSymbolGroup))]
    [Union(33, typeof(MessagePackSerializeSchemaGate))]
    [Union(34, typeof(MessagePackSerializeSchemaAttributeType))]
    [Union(35, typeof(MessagePackSerializeSchemaAttributeAssign))]
    [Union(36, typeof(MessagePackSerializeSchemaLibraryAssign))]
    [Union(37, typeof(MessagePackSerializeSchemaEntityHash))]
    [Union(38, typeof(MessagePackSerializeSchemaElement))]
    [Union(39, typeof(MessagePackSerializeSchemaMeta))]
    [Union(40, typeof(MessagePackSerializeSchemaModifier))]
    [Union(41, typeof(MessagePackSerializeSchemaStatus))]
    [Union(42, typeof(MessagePackSerializeSchemaError))]
    [Union(43, typeof(MessagePackSerializeSchemaHeader))]
    [Union(44, typeof(MessagePackSerializeSchemaC1sSettings))]
    [Union(45, typeof(MessagePackSerializeSchemaDeny))]
    [Union(46, typeof(MessagePackSerializeSchemaFunctionLimit))]
    [Union(47, typeof(MessagePackSerializeSchemaPartsCollectionViewModel))]
    [Union(48, typeof(MessagePackSerializeSchemaSerializableObject))]
    [Union(49, typeof(MessagePackSerializeSchemaClonableEntity))]
    [Union(50, typeof(MessagePackSerializeSchemaAdSense))]
    [Union(51, typeof(MessagePackSerializeSchemaRequestBase))]
    [Union(52, typeof(MessagePackSerializeSchemaFavorite))]
    [Union(53, typeof(MessagePackSerializeSchemaPartsResponse))]
    [Union(54, typeof(MessagePackSerializeSchemaToken))]
    [Union(55, typeof(MessagePackSerializeSchemaProfile))]
    [Union(56, typeof(MessagePackSerializeSchemaActivityLog))]
    [Union(57, typeof(MessagePackSerializeSchemaAbstractHeader))]
    [Union(58, typeof(MessagePackSerializeSchemaCache))]
    [Union(59, typeof(MessagePackSerializeSchemaCategory))]
    [Union(60, typeof(MessagePackSerializeSchemaEnvironmentAssign))]
    [Union(61, typeof(MessagePackSerializeSchemaNode))]
    [Union(62, typeof(MessagePackSerializeSchemaAuth))]
    [Union(63, typeof(MessagePackSerializeSchemaUser))]
    [Union(64, typeof(MessagePackSerializeSchemaLicense))]
    [Union(65, typeof(MessagePackSerializeSchemaProduct))]
    [Union(66, typeof(MessagePackSerializeSchemaAttribute))]
    [Union(67, typeof(MessagePackSerializeSchemaNodeProfile))]
    [Union(68, typeof(MessagePackSerializeSchemaTeamProfile))]
    [Union(69, typeof(MessagePackSerializeSchemaSectionProfile))]
    [Union(70, typeof(MessagePackSerializeSchemaUserProfile))]
    [Union(71, typeof(MessagePackSerializeSchemaDirectory))]
    [Union(72, typeof(MessagePackSerializeSchemaPartsBase))]
    [Union(73, typeof(MessagePackSerializeSchemaLibrary))]
    [Union(74, typeof(MessagePackSerializeSchemaEntityPartsBase))]
    [Union(75, typeof(MessagePackSerializeSchemaPinBase))]
    [Union(76, typeof(MessagePackSerializeSchemaPin))]
    [Union(77, typeof(MessagePackSerializeSchemaPortPin))]
    [Union(78, typeof(MessagePackSerializeSchemaPowerPin))]
    [Union(79, typeof(MessagePackSerializeSchemaProject))]
    [Union(80, typeof(MessagePackSerializeSchemaFrame))]
    [Union(81, typeof(MessagePackSerializeSchemaSymbol))]
    [Union(82, typeof(MessagePackSerializeSchemaFootPrint))]
    [Union(83, typeof(MessagePackSerializeSchemaSolid))]
    [Union(84, typeof(MessagePackSerializeSchemaDeviceBlock))]
    [Union(85, typeof(MessagePackSerializeSchemaProjectNode))]
    [Union(86, typeof(MessagePackSerializeSchemaProjectBone))]
    [Union(87, typeof(MessagePackSerializeSchemaIPCFootPrint))]
    [Union(88, typeof(MessagePackSerializeSchemaEnvironment))]
    [Union(89, typeof(MessagePackSerializeSchemaConcreteEntity))]
    public abstract class MessagePackSerializeSchemaEntity : MessagePackSerializeSchemaEntityBase
    {
    }

    /// <summary>
    /// Empty non-abstract subclass registered as tag 89 of the entity table. It gives an object
    /// that carries only Version a concrete class to be created as on read.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaConcreteEntity : MessagePackSerializeSchemaEntity
    {
    }

    #endregion

    #region Meta

    /// <summary>
    /// Key/value pair that PartsBase.Metas holds in arrays. It is written as a three-element array:
    /// Version, Key, Value.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaMeta : MessagePackSerializeSchemaEntity
    {
        private string _key;
        private string _value;

        [Key(1)]
        public string Key { get => _key; set => _key = value; }

        [Key(2)]
        public string Value { get => _value; set => _value = value; }
    }

    #endregion

    #region Modifier

    /// <summary>
    /// Team, section and user, each recorded by ID and display name in keys 1 to 6, and referenced
    /// from PartsBase.Modifier. A null string is written as MessagePack nil.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaModifier : MessagePackSerializeSchemaEntity
    {
        private string _teamID;
        private string _teamName;
        private string _sectionID;
        private string _sectionName;
        private string _userID;
        private string _userName;

        [Key(1)]
        public string TeamID { get => _teamID; set => _teamID = value; }

        [Key(2)]
        public string TeamName { get => _teamName; set => _teamName = value; }

        [Key(3)]
        public string SectionID { get => _sectionID; set => _sectionID = value; }

        [Key(4)]
        public string SectionName { get => _sectionName; set => _sectionName = value; }

        [Key(5)]
        public string UserID { get => _userID; set => _userID = value; }

        [Key(6)]
        public string UserName { get => _userName; set => _userName = value; }
    }

    #endregion

    #region Directory

    /// <summary>
    /// ID and Name come from the abstract header at keys 1 and 2, so the fields declared here start
    /// at 3. It is tag 13 under AbstractHeader and 71 under Entity. PartsBase.Directory declares
    /// this concrete type, so a directory nested in a part is written without a union tag.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaDirectory : MessagePackSerializeSchemaAbstractHeader
    {
        private string _parentID;
        private DateTime? _modifiedAt;

        [Key(3)]
        public string ParentID { get => _parentID; set => _parentID = value; }

        /// <summary>
        /// Nullable, so an absent time round-trips as nil rather than as a default DateTime.
        /// </summary>
        [Key(4)]
        public DateTime? ModifiedAt { get => _modifiedAt; set => _modifiedAt = value; }
    }

    #endregion

    #region AbstractHeader

    // Second union table, used when a value is declared as AbstractHeader. Its tags 0 to 31 are
    // numbered independently of the entity table: UserProfile is 12 here and 70 there. Because the
    // class derives through RequestBase and SerializableObject from Entity, every header type also
    // appears in the entity table.
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaCache))]
    [Union(1, typeof(MessagePackSerializeSchemaCategory))]
    [Union(2, typeof(MessagePackSerializeSchemaEnvironmentAssign))]
    [Union(3, typeof(MessagePackSerializeSchemaNode))]
    [Union(4, typeof(MessagePackSerializeSchemaAuth))]
    [Union(5, typeof(MessagePackSerializeSchemaUser))]
    [Union(6, typeof(MessagePackSerializeSchemaLicense))]
    [Union(7, typeof(MessagePackSerializeSchemaProduct))]
    [Union(8, typeof(MessagePackSerializeSchemaAttribute))]
    [Union(9, typeof(MessagePackSerializeSchemaNodeProfile))]
    [Union(10, typeof(MessagePackSerializeSchemaTeamProfile))]
    [Union(11, typeof(MessagePackSerializeSchemaSectionProfile))]
    [Union(12, typeof(MessagePackSerializeSchemaUserProfile))]
    [Union(13, typeof(MessagePackSerializeSchemaDirectory))]
    [Union(14, typeof(MessagePackSerializeSchemaPartsBase))]
    [Union(15, typeof(MessagePackSerializeSchemaLibrary))]
    [Union(16, typeof(MessagePackSerializeSchemaEntityPartsBase))]
    [Union(17, typeof(MessagePackSerializeSchemaPinBase))]
    [Union(18, typeof(MessagePackSerializeSchemaPin))]
    [Union(19, typeof(MessagePackSerializeSchemaPortPin))]
    [Union(20, typeof(MessagePackSerializeSchemaPowerPin))]
    [Union(21, typeof(MessagePackSerializeSchemaProject))]
    [Union(22, typeof(MessagePackSerializeSchemaFrame))]
    [Union(23, typeof(MessagePackSerializeSchemaSymbol))]
    [Union(24, typeof(MessagePackSerializeSchemaFootPrint))]
    [Union(25, typeof(MessagePackSerializeSchemaSolid))]
    [Union(26, typeof(MessagePackSerializeSchemaDeviceBlock))]
    [Union(27, typeof(MessagePackSerializeSchemaProjectNode))]
    [Union(28, typeof(MessagePackSerializeSchemaProjectBone))]
    [Union(29, typeof(MessagePackSerializeSchemaIPCFootPrint))]
    [Union(30, typeof(MessagePackSerializeSchemaEnvironment))]
    [Union(31, typeof(MessagePackSerializeSchemaConcreteAbstractHeader))]
    public abstract class MessagePackSerializeSchemaAbstractHeader : MessagePackSerializeSchemaRequestBase
    {
        private string _id;
        private string _name;

        // ID and Name fill keys 1 and 2 of every header subtype. Unrelated subclasses such as
        // Directory and NodeProfile can therefore each use key 3 for a different field.
        [Key(1)]
        public string ID { get => _id; set => _id = value; }

        [Key(2)]
        public string Name { get => _name; set => _name = value; }
    }

    /// <summary>
    /// Empty concrete header registered as tag 31 of the header table. It serializes as Version, ID
    /// and Name only.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaConcreteAbstractHeader : MessagePackSerializeSchemaAbstractHeader
    {
    }

    #endregion

    #region NodeProfile

    /// <summary>
    /// Adds a Type string at key 3 after the header's ID and Name. UserProfile extends it, so a
    /// node profile and a user profile share their first four array positions.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaNodeProfile : MessagePackSerializeSchemaAbstractHeader
    {
        private string _type;

        [Key(3)]
        public string Type { get => _type; set => _type = value; }
    }

    #endregion

    #region UserProfile

    /// <summary>
    /// Written as a ten-element array: Version, ID, Name, Type, then keys 4 to 9 below.
    /// PartsBase.UserProfile embeds it under this concrete type, so in that position it carries no
    /// union tag.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaUserProfile : MessagePackSerializeSchemaNodeProfile
    {
        private string _firstName;
        private string _lastName;
        private string _ancestry;
        private string _renranoID;
        private string _email;
        private MessagePackSerializeSchemaFavorite[] _favorites;

        [Key(4)]
        public string FirstName { get => _firstName; set => _firstName = value; }

        [Key(5)]
        public string LastName { get => _lastName; set => _lastName = value; }

        [Key(6)]
        public string Ancestry { get => _ancestry; set => _ancestry = value; }

        [Key(7)]
        public string RenranoID { get => _renranoID; set => _renranoID = value; }

        [Key(8)]
        public string Email { get => _email; set => _email = value; }

        /// <summary>
        /// Each Favorite is written inline as a nested array. A null array becomes nil and an empty
        /// one a zero-length array, and the two stay distinct on read.
        /// </summary>
        [Key(9)]
        public MessagePackSerializeSchemaFavorite[] Favorites { get => _favorites; set => _favorites = value; }
    }

    /// <summary>
    /// Adds no keys. Union lookup matches the exact runtime type, so this class holds its own tag,
    /// 51, in the entity table.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaRequestBase : MessagePackSerializeSchemaSerializableObject
    {
    }

    /// <summary>
    /// Also keyless, so an instance serializes as Version alone. It has tag 48 in the entity table.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSerializableObject : MessagePackSerializeSchemaEntity
    {
    }

    /// <summary>
    /// References a part by PartsID and PartsVersion strings and adds a Type string. Its keys start
    /// at 1 because RequestBase and SerializableObject add none, giving the array Version, PartsID,
    /// PartsVersion, Type.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaFavorite : MessagePackSerializeSchemaRequestBase
    {
        private string _partsID;
        private string _partsVersion;
        private string _type;

        [Key(1)]
        public string PartsID { get => _partsID; set => _partsID = value; }

        [Key(2)]
        public string PartsVersion { get => _partsVersion; set => _partsVersion = value; }

        [Key(3)]
        public string Type { get => _type; set => _type = value; }
    }

    #endregion

    #region Parts

    /// <summary>
    /// Third union table, for values declared as PartsBase, with tags 0 to 16. Keys 3 to 9 below
    /// follow ID and Name, so every part type shares array positions 0 to 9. EntityPartsBase and
    /// ProjectBone each use key 10 for a different field, which works because they are siblings and
    /// never share one array.
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaLibrary))]
    [Union(1, typeof(MessagePackSerializeSchemaEntityPartsBase))]
    [Union(2, typeof(MessagePackSerializeSchemaPinBase))]
    [Union(3, typeof(MessagePackSerializeSchemaPin))]
    [Union(4, typeof(MessagePackSerializeSchemaPortPin))]
    [Union(5, typeof(MessagePackSerializeSchemaPowerPin))]
    [Union(6, typeof(MessagePackSerializeSchemaProject))]
    [Union(7, typeof(MessagePackSerializeSchemaFrame))]
    [Union(8, typeof(MessagePackSerializeSchemaSymbol))]
    [Union(9, typeof(MessagePackSerializeSchemaFootPrint))]
    [Union(10, typeof(MessagePackSerializeSchemaSolid))]
    [Union(11, typeof(MessagePackSerializeSchemaDeviceBlock))]
    [Union(12, typeof(MessagePackSerializeSchemaProjectNode))]
    [Union(13, typeof(MessagePackSerializeSchemaProjectBone))]
    [Union(14, typeof(MessagePackSerializeSchemaIPCFootPrint))]
    [Union(15, typeof(MessagePackSerializeSchemaEnvironment))]
    [Union(16, typeof(MessagePackSerializeSchemaConcretePartsBase))]
    public abstract class MessagePackSerializeSchemaPartsBase : MessagePackSerializeSchemaAbstractHeader
    {
        private string _breath;
        private string _versionString;
        private MessagePackSerializeSchemaDirectory _directory;
        private DateTime? _modifiedAt;
        private MessagePackSerializeSchemaModifier _modifier;
        private MessagePackSerializeSchemaUserProfile _userProfile;
        private MessagePackSerializeSchemaMeta[] _metas;

        [Key(3)]
        public string Breath { get => _breath; set => _breath = value; }

        [Key(4)]
        public string VersionString { get => _versionString; set => _versionString = value; }

        /// <summary>
        /// Nested Directory record with its own ID, Name, ParentID and ModifiedAt. Its ModifiedAt
        /// is stored separately from the part's ModifiedAt at key 6.
        /// </summary>
        [Key(5)]
        public MessagePackSerializeSchemaDirectory Directory { get => _directory; set => _directory = value; }

        [Key(6)]
        public DateTime? ModifiedAt { get => _modifiedAt; set => _modifiedAt = value; }

        [Key(7)]
        public MessagePackSerializeSchemaModifier Modifier { get => _modifier; set => _modifier = value; }

        [Key(8)]
        public MessagePackSerializeSchemaUserProfile UserProfile { get => _userProfile; set => _userProfile = value; }

        [Key(9)]
        public MessagePackSerializeSchemaMeta[] Metas { get => _metas; set => _metas = value; }
    }

    /// <summary>
    /// Empty concrete part registered as tag 16 of the parts table. It carries exactly the ten
    /// PartsBase slots, keys 0 to 9.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaConcretePartsBase : MessagePackSerializeSchemaPartsBase
    {
    }

    /// <summary>
    /// Keys 0 to 10 come from the chain Entity, AbstractHeader, PartsBase and EntityPartsBase. The
    /// pin, alternate and attribute arrays take keys 11 to 13, so a symbol is a 14-element array.
    /// The QMessagePackSchemaMetadata attribute pairs the class with SchemaType.MPackSymbol and 1.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackSymbol, 1)]
    public class MessagePackSerializeSchemaSymbol : MessagePackSerializeSchemaEntityPartsBase
    {
        private MessagePackSerializeSchemaSymbolPinAssign[] _pins;
        private MessagePackSerializeSchemaAlternate[] _alternates;
        private MessagePackSerializeSchemaAttributeAssign[] _attributes;

        /// <summary>
        /// The array's element type is concrete, so each SymbolPinAssign is written as its own
        /// class rather than through the entity union.
        /// </summary>
        [Key(11)]
        public MessagePackSerializeSchemaSymbolPinAssign[] Pins { get => _pins; set => _pins = value; }

        [Key(12)]
        public MessagePackSerializeSchemaAlternate[] Alternates { get => _alternates; set => _alternates = value; }

        [Key(13)]
        public MessagePackSerializeSchemaAttributeAssign[] Attributes { get => _attributes; set => _attributes = value; }
    }

    /// <summary>
    /// Points to another symbol by SymbolID and SymbolVersion, plus a Path string. The ID at key 1
    /// is declared here because Alternate derives directly from Entity, not from the header.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaAlternate : MessagePackSerializeSchemaEntity
    {
        private string _id;
        private string _symbolID;
        private string _symbolVersion;
        private string _path;

        [Key(1)]
        public string ID { get => _id; set => _id = value; }

        [Key(2)]
        public string SymbolID { get => _symbolID; set => _symbolID = value; }

        [Key(3)]
        public string SymbolVersion { get => _symbolVersion; set => _symbolVersion = value; }

        [Key(4)]
        public string Path { get => _path; set => _path = value; }
    }

    /// <summary>
    /// Pin reference by PinID and PinVersion, with Name and Number on the symbol. Every value is a
    /// string, so Number keeps its text exactly, for example "01" stays "01". SharePinID is another
    /// string reference, at key 5.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaSymbolPinAssign : MessagePackSerializeSchemaEntity
    {
        private string _pinID;
        private string _pinVersion;
        private string _name;
        private string _number;
        private string _sharePinID;

        [Key(1)]
        public string PinID { get => _pinID; set => _pinID = value; }

        [Key(2)]
        public string PinVersion { get => _pinVersion; set => _pinVersion = value; }

        [Key(3)]
        public string Name { get => _name; set => _name = value; }

        [Key(4)]
        public string Number { get => _number; set => _number = value; }

        [Key(5)]
        public string SharePinID { get => _sharePinID; set => _sharePinID = value; }
    }

    /// <summary>
    /// A part whose key 10 holds an array of ProjectNode rather than an EntityHash. This class and
    /// EntityPartsBase therefore place different types at the same position. It is marked with
    /// SchemaType.MPackProjectBone and 1.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackProjectBone, 1)]
    public class MessagePackSerializeSchemaProjectBone : MessagePackSerializeSchemaPartsBase
    {
        private MessagePackSerializeSchemaProjectNode[] _nodes;

        /// <summary>
        /// The array is flat. Any hierarchy among the nodes is expressed through each node's
        /// ParentID string, not by nesting.
        /// </summary>
        [Key(10)]
        public MessagePackSerializeSchemaProjectNode[] Nodes { get => _nodes; set => _nodes = value; }
    }

    /// <summary>
    /// Inherits EntityHash at key 10 and adds ParentID, Type and Hash at keys 11 to 13. Symbol uses
    /// those same positions for its arrays, so a reader depends on the expected class or the union
    /// tag to decode them.
    /// </summary>
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackProjectNode, 1)]
    public class MessagePackSerializeSchemaProjectNode : MessagePackSerializeSchemaEntityPartsBase
    {
        private string _parentID;
        private string _type;
        private string _hash;

        [Key(11)]
        public string ParentID { get => _parentID; set => _parentID = value; }

        [Key(12)]
        public string Type { get => _type; set => _type = value; }

        [Key(13)]
        public string Hash { get => _hash; set => _hash = value; }
    }

    /// <summary>
    /// Non-abstract middle class that adds only EntityHash at key 10. Symbol and ProjectNode extend
    /// it. It holds tag 1 in the parts table, 16 in the header table and 74 in the entity table.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaEntityPartsBase : MessagePackSerializeSchemaPartsBase
    {
        private MessagePackSerializeSchemaEntityHash _entityHash;

        [Key(10)]
        public MessagePackSerializeSchemaEntityHash EntityHash { get => _entityHash; set => _entityHash = value; }
    }

    /// <summary>
    /// Holds two strings, V1 at key 1 and V2 at key 2. As a property of concrete type it is written
    /// inline without a union tag.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaEntityHash : MessagePackSerializeSchemaEntity
    {
        private string _v1;
        private string _v2;

        [Key(1)]
        public string V1 { get => _v1; set => _v1 = value; }

        [Key(2)]
        public string V2 { get => _v2; set => _v2 = value; }
    }

    #endregion

    #region AttributeAssign
    /// <summary>
    /// One attribute value in Symbol.Attributes: ID, name, string Value, two booleans and a nested
    /// AttributeType. Visible and Hidden are separate keys, so all four combinations survive a
    /// round trip, and both are false unless set.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaAttributeAssign : MessagePackSerializeSchemaEntity
    {
        private string _attributeID;
        private string _attributeName;
        private string _value;
        private bool _visible;
        private bool _hidden;
        private MessagePackSerializeSchemaAttributeType _attributeType;

        [Key(1)]
        public string AttributeID { get => _attributeID; set => _attributeID = value; }

        [Key(2)]
        public string AttributeName { get => _attributeName; set => _attributeName = value; }

        [Key(3)]
        public string Value { get => _value; set => _value = value; }

        [Key(4)]
        public bool Visible { get => _visible; set => _visible = value; }

        [Key(5)]
        public bool Hidden { get => _hidden; set => _hidden = value; }

        [Key(6)]
        public MessagePackSerializeSchemaAttributeType AttributeType { get => _attributeType; set => _attributeType = value; }
    }
    #endregion

    #region AttributeType
    /// <summary>
    /// Category, Type and Key strings for an attribute. It is nested in AttributeAssign at key 6 as
    /// a four-element array with Version first.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaAttributeType : MessagePackSerializeSchemaEntity
    {
        private string _category;
        private string _type;
        private string _key;

        [Key(1)]
        public string Category { get => _category; set => _category = value; }

        [Key(2)]
        public string Type { get => _type; set => _type = value; }

        [Key(3)]
        public string Key { get => _key; set => _key = value; }
    }
    #endregion
}
