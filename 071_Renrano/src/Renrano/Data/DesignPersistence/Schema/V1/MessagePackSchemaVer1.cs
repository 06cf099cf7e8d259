/*
 * Defines version 1 of the MessagePack schema that design data is stored in. Each class only holds
 * data: its public properties map to integer keys, so an object is written as a MessagePack array
 * with one slot per key. Slots that can hold several kinds of object are typed as abstract bases
 * with Union attributes. Each element in such a slot is written with its union id and read back as
 * the matching subclass. The Concrete… subclasses give each abstract base an id of its own,
 * because an abstract type cannot be built on read. A library record fans out into pins, symbol
 * groups with gates and pin assignments, attributes, footprint lists, spice values, and variation
 * and workspace data. A frame carries a dictionary of arbitrary data objects. None of these
 * classes has logic; the format rests on the key numbers and union ids, which must stay stable for
 * data already written to read back.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;
using System.CodeDom.Compiler;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    /// <summary>
    /// スキーマ：データエンティティ
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(MessagePackSerializeSchemaLine))]
[Union(1, typeof(MessagePackSerializeSchemaSignalWire))]
[Union(2, typeof(MessagePackSerializeSchemaBus))]
[Union(3, typeof(MessagePackSerializeSchemaArrow))]
[Union(4, typeof(MessagePackSerializeSchemaCommentLine))]
[Union(5, typeof(MessagePackSerializeSchemaRectangle))]
[Union(6, typeof(MessagePackSerializeSchemaCommentRectangle))]
[Union(7, typeof(MessagePackSerializeSchemaPolygon))]
[Union(8, typeof(MessagePackSerializeSchemaCircle))]
[Union(9, typeof(MessagePackSerializeSchemaArc))]
[Union(10, typeof(MessagePackSerializeSchemaCommentCircle))]
[Union(11, typeof(MessagePackSerializeSchemaFreeLine))]
[Union(12, typeof(MessagePackSerializeSchemaText))]
[Union(13, typeof(MessagePackSerializeSchemaAttributeText))]
[Union(14, typeof(MessagePackSerializeSchemaLabel))]
[Union(15, typeof(MessagePackSerializeSchemaNote))]
[Union(16, typeof(MessagePackSerializeSchemaCommentMemo))]
[Union(17, typeof(MessagePackSerializeSchemaCommentText))]
[Union(18, typeof(MessagePackSerializeSchemaImage))]
[Union(19, typeof(MessagePackSerializeSchemaPinPoint))]
[Union(20, typeof(MessagePackSerializeSchemaJunction))]
[Union(21, typeof(MessagePackSerializeSchemaConnectionPoint))]
[Union(22, typeof(MessagePackSerializeSchemaCheckableObject))]
[Union(23, typeof(MessagePackSerializeSchemaRadioButton))]
[Union(24, typeof(MessagePackSerializeSchemaCheckBox))]
[Union(25, typeof(MessagePackSerializeSchemaBoadPcbImage))]
[Union(26, typeof(MessagePackSerializeSchemaControlPoint))]
[Union(27, typeof(MessagePackSerializeSchemaAbstractEditData))]
[Union(28, typeof(MessagePackSerializeSchemaDataDeviceBlock))]
[Union(29, typeof(MessagePackSerializeSchemaAbstractPin))]
[Union(30, typeof(MessagePackSerializeSchemaDevicePort))]
[Union(31, typeof(MessagePackSerializeSchemaDataPin))]
[Union(32, typeof(MessagePackSerializeSchemaProbePin))]
[Union(33, typeof(MessagePackSerializeSchemaConnectorPin))]
[Union(34, typeof(MessagePackSerializeSchemaDataPortPin))]
[Union(35, typeof(MessagePackSerializeSchemaDataPowerPin))]
[Union(36, typeof(MessagePackSerializeSchemaDataLibrary))]
[Union(37, typeof(MessagePackSerializeSchemaDataSymbol))]
[Union(38, typeof(MessagePackSerializeSchemaDataFrame))]
[Union(39, typeof(MessagePackSerializeSchemaConcreteAbstractData))]
    public abstract class MessagePackSerializeSchemaAbstractData : MessagePackSerializeSchemaDataSerializableObject
    {
		// The Union ids 0 to 39 above are written beside each object stored through this abstract
		// type, and the reader uses them to pick the subclass to build. Renumbering or reusing an
		// id would make existing data load as the wrong type. Id 39 maps to
		// MessagePackSerializeSchemaConcreteAbstractData so that a plain instance of the base can
		// still round-trip. InstanceID takes key 1 for the whole hierarchy, so no subclass may use
		// key 1 for another member.
		string __InstanceID;
		[Key(1)]
		public string InstanceID
		{
			get { return __InstanceID; }
			set { __InstanceID = value; }
		}
    }

	/// <summary>
	/// スキーマ：データエンティティ
	/// データオブジェクトとしてインスタンス化する場合の基底クラス
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaConcreteAbstractData : MessagePackSerializeSchemaAbstractData
	{
	}

	/// <summary>
	/// スキーマ：データエンティティ
	/// データ永続化オブジェクト(第一世代)用の基底クラス
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDataSerializableObject : MessagePackSerializeSchemaDataEntity
	{
	}

	/// <summary>
	/// スキーマ：データエンティティ
	/// データオブジェクトとしてインスタンス化する場合の基底クラス
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaConcreteDataEntity : MessagePackSerializeSchemaDataEntity
	{
	}

	/// <summary>
	/// スキーマ：ユーザデータエンティティのベースクラス
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDataEntityBase : ISerializeSchema
	{
		/// <summary>
		/// Version sits at key 0, the first slot of the serialized array. It is a plain int with no
		/// range check, so any value round-trips unchanged.
		/// </summary>
		private int versionInfo;
		[Key(0)]
		public int Version
		{
			get { return versionInfo; }
			set { versionInfo = value; }
		}
	}

	/// <summary>
	/// スキーマ：同期ワークスペース
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaCcm2Workspace : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// Revision nests a whole MessagePackSerializeSchemaCcm2Revision, written as an inner array
		/// inside this one. A null reference is written as nil and reads back as null.
		/// </summary>
		string __Id;
		[Key(1)]
		public string Id
		{
			get { return __Id; }
			set { __Id = value; }
		}
		string __Label;
		[Key(2)]
		public string Label
		{
			get { return __Label; }
			set { __Label = value; }
		}
		MessagePackSerializeSchemaCcm2Revision __Revision;
		[Key(3)]
		public MessagePackSerializeSchemaCcm2Revision Revision
		{
			get { return __Revision; }
			set { __Revision = value; }
		}
	}

	/// <summary>
	/// スキーマ：同期ワークスペースのリビジョン
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaCcm2Revision : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// Revision is a plain int. IsLatest is stored beside it as a separate bool, and nothing in
		/// the schema computes one from the other.
		/// </summary>
		int __Revision;
		[Key(1)]
		public int Revision
		{
			get { return __Revision; }
			set { __Revision = value; }
		}
		bool __IsLatest;
		[Key(2)]
		public bool IsLatest
		{
			get { return __IsLatest; }
			set { __IsLatest = value; }
		}
	}

	/// <summary>
	/// スキーマ：シンボルの持つ属性
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaSymbolHasAttribute : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// Every member is a string or a bool, so the attribute is stored flat. Value is free text
		/// whatever InputType says, because the schema does no conversion.
		/// </summary>
		string __Path;
		[Key(1)]
		public string Path
		{
			get { return __Path; }
			set { __Path = value; }
		}
		string __InputType;
		[Key(2)]
		public string InputType
		{
			get { return __InputType; }
			set { __InputType = value; }
		}
		string __Name;
		[Key(3)]
		public string Name
		{
			get { return __Name; }
			set { __Name = value; }
		}
		string __Value;
		[Key(4)]
		public string Value
		{
			get { return __Value; }
			set { __Value = value; }
		}
		bool __Visible;
		[Key(5)]
		public bool Visible
		{
			get { return __Visible; }
			set { __Visible = value; }
		}
	}

	/// <summary>
	/// スキーマ：配線用プロパティデータ
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDataDictionary : MessagePackSerializeSchemaDataSerializableObject
	{
		/// <summary>
		/// Each element is written as a pair: its union id from
		/// MessagePackSerializeSchemaAbstractData, then its own field array. That lets one array
		/// mix lines, pins, symbols and other entities. A frame (id 38) holds a dictionary of its
		/// own, so the structure can nest to any depth.
		/// </summary>
		MessagePackSerializeSchemaAbstractData[] objects;
		[Key(1)]
		public MessagePackSerializeSchemaAbstractData[] Objects
		{
			get { return objects; }
			set { objects = value; }
		}
		/// <summary>
		/// temp is a separate string slot at key 2. It is written whether or not it is null.
		/// </summary>
		string tempString;
		[Key(2)]
		public string temp
		{
			get { return tempString; }
			set { tempString = value; }
		}
	}

	/// <summary>
	/// スキーマ：図枠情報
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDataFrame : MessagePackSerializeSchemaAbstractEditData
	{
		/// <summary>
		/// Frame keys start at 6, on top of InstanceID at key 1 and whatever its base classes
		/// declare. Any key index the chain leaves unused is written as nil, so array positions
		/// stay fixed. InnerObjects nests a full dictionary, so a frame can carry other data
		/// objects, including further frames.
		/// </summary>
		MessagePackSerializeSchemaDataDictionary _InnerObjects;
		[Key(6)]
		public MessagePackSerializeSchemaDataDictionary InnerObjects
		{
			get { return _InnerObjects; }
			set { _InnerObjects = value; }
		}
		/// <summary>
		/// Name1 is backed by a field named tempString. Only key 7 goes into the stored data, so
		/// renaming the property or field leaves the format alone, while changing the key does not.
		/// </summary>
		string tempString;
		[Key(7)]
		public string Name1
		{
			get { return tempString; }
			set { tempString = value; }
		}
	}
	/// <summary>
	/// スキーマ：パーツ定義位置情報
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDataLibrary : MessagePackSerializeSchemaAbstractEditData
	{
		/// <summary>
		/// In keys 6 to 17, a library record gathers the pins, symbol groups, attributes, footprint
		/// assignments and lists, spice data, variation flag and workspace of one part definition.
		/// ActiveSymbolGroupInstanceID is held as a string. The schema itself does not tie it to
		/// any SymbolGroups entry.
		/// </summary>
		string activeSymbolGroupInstanceID;
		[Key(6)]
		public string ActiveSymbolGroupInstanceID
		{
			get { return activeSymbolGroupInstanceID; }
			set { activeSymbolGroupInstanceID = value; }
		}
		/// <summary>
		/// Arrays are written element by element, in order. A null array is written as nil and
		/// reads back as null, which is distinct from an empty array.
		/// </summary>
		MessagePackSerializeSchemaLibraryHasPin[] _Pins;
		[Key(7)]
		public MessagePackSerializeSchemaLibraryHasPin[] Pins
		{
			get { return _Pins; }
			set { _Pins = value; }
		}
		/// <summary>
		/// SymbolGroups is typed as an abstract base. Each entry therefore carries union id 0 for
		/// MessagePackSerializeSchemaLibraryHasGateBundleSymbolGroup or 1 for
		/// MessagePackSerializeSchemaConcreteLibraryHasSymbolGroup.
		/// </summary>
		MessagePackSerializeSchemaLibraryHasSymbolGroup[] _SymbolGroups;
		[Key(8)]
		public MessagePackSerializeSchemaLibraryHasSymbolGroup[] SymbolGroups
		{
			get { return _SymbolGroups; }
			set { _SymbolGroups = value; }
		}
		MessagePackSerializeSchemaLibraryHasAttribute[] _Attributes;
		[Key(9)]
		public MessagePackSerializeSchemaLibraryHasAttribute[] Attributes
		{
			get { return _Attributes; }
			set { _Attributes = value; }
		}
		/// <summary>
		/// Top and bottom assignments use the same MessagePackSerializeSchemaDataFootprints type
		/// under keys 10 and 11. Each side keeps its own list and its own active index.
		/// </summary>
		MessagePackSerializeSchemaDataFootprints _TopAssignedFootprints;
		[Key(10)]
		public MessagePackSerializeSchemaDataFootprints TopAssignedFootprints
		{
			get { return _TopAssignedFootprints; }
			set { _TopAssignedFootprints = value; }
		}
		MessagePackSerializeSchemaDataFootprints _BottomAssignedFootprints;
		[Key(11)]
		public MessagePackSerializeSchemaDataFootprints BottomAssignedFootprints
		{
			get { return _BottomAssignedFootprints; }
			set { _BottomAssignedFootprints = value; }
		}
		/// <summary>
		/// FootPrints and IPCFootPrints, at keys 12 and 13, hold two record types with the same
		/// five fields. The key they sit under is what tells them apart, since neither array
		/// carries a type tag.
		/// </summary>
		MessagePackSerializeSchemaLibraryHasFootPrint[] _FootPrints;
		[Key(12)]
		public MessagePackSerializeSchemaLibraryHasFootPrint[] FootPrints
		{
			get { return _FootPrints; }
			set { _FootPrints = value; }
		}
		MessagePackSerializeSchemaLibraryHasIPCFootPrint[] _IPCFootPrints;
		[Key(13)]
		public MessagePackSerializeSchemaLibraryHasIPCFootPrint[] IPCFootPrints
		{
			get { return _IPCFootPrints; }
			set { _IPCFootPrints = value; }
		}
		/// <summary>
		/// ActiveFootPrintPath is a path string, not a position, unlike ActiveIndex in
		/// MessagePackSerializeSchemaDataFootprints.
		/// </summary>
		string _ActiveFootPrintPath;
		[Key(14)]
		public string ActiveFootPrintPath
		{
			get { return _ActiveFootPrintPath; }
			set { _ActiveFootPrintPath = value; }
		}
		/// <summary>
		/// SpiceItem, Variation and CcmWorkspace (keys 15 to 17) are single nested objects. Each
		/// may be null, in which case nil is stored in its slot.
		/// </summary>
		MessagePackSerializeSchemaDataLibraryHasSpiceItem _SpiceItem;
		[Key(15)]
		public MessagePackSerializeSchemaDataLibraryHasSpiceItem SpiceItem
		{
			get { return _SpiceItem; }
			set { _SpiceItem = value; }
		}
		MessagePackSerializeSchemaLibraryHasVariation _Variation;
		[Key(16)]
		public MessagePackSerializeSchemaLibraryHasVariation Variation
		{
			get { return _Variation; }
			set { _Variation = value; }
		}
		MessagePackSerializeSchemaCcm2Workspace _CcmWorkspace;
		[Key(17)]
		public MessagePackSerializeSchemaCcm2Workspace CcmWorkspace
		{
			get { return _CcmWorkspace; }
			set { _CcmWorkspace = value; }
		}
	}

	/// <summary>
	/// スキーマ：バリエーション情報
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaLibraryHasVariation : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// The whole variation record is this one bool, so an absent Variation object and a false
		/// flag are two different stored states.
		/// </summary>
		bool __IsVariationComponent;
		[Key(1)]
		public bool IsVariationComponent
		{
			get { return __IsVariationComponent; }
			set { __IsVariationComponent = value; }
		}
	}
	/// <summary>
	/// スキーマ：スパイス情報の値
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDataLibraryHasSpiceItem : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// A spice item is only a list of key/value pairs. The chain runs attribute, then a value
		/// holder with ValueType, then a value with a string slot and a bool slot.
		/// </summary>
		MessagePackSerializeSchemaDataLibraryHasSpiceAttribute[] _Attributes;
		[Key(1)]
		public MessagePackSerializeSchemaDataLibraryHasSpiceAttribute[] Attributes
		{
			get { return _Attributes; }
			set { _Attributes = value; }
		}
	}
	/// <summary>
	/// スキーマ：スパイス情報の値
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDataLibraryHasSpiceAttribute : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// Key is a string, and nothing in this class stops two entries with the same Key from
		/// being stored in one Attributes array.
		/// </summary>
		string _Key;
		[Key(1)]
		public string Key
		{
			get { return _Key; }
			set { _Key = value; }
		}
		MessagePackSerializeSchemaDataLibraryHasSpiceValue _Value;
		[Key(2)]
		public MessagePackSerializeSchemaDataLibraryHasSpiceValue Value
		{
			get { return _Value; }
			set { _Value = value; }
		}
	}
	/// <summary>
	/// スキーマ：スパイス情報の値
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDataLibraryHasSpiceValue : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// ValueType is a free string stored next to the value holder. The schema does not check it
		/// against which slot of the holder is filled.
		/// </summary>
		string _ValueType;
		[Key(1)]
		public string ValueType
		{
			get { return _ValueType; }
			set { _ValueType = value; }
		}
		MessagePackSerializeSchemaDataSpiceAttributeValue _Value;
		[Key(2)]
		public MessagePackSerializeSchemaDataSpiceAttributeValue Value
		{
			get { return _Value; }
			set { _Value = value; }
		}
	}
	/// <summary>
	/// スキーマ：シンボルの持つ属性の値
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDataSpiceAttributeValue : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// Both slots are always serialized. An unset bool comes back as false and an unset string
		/// as null, so the bool alone cannot tell false from never set.
		/// </summary>
		string _String;
		[Key(1)]
		public string StringValue
		{
			get { return _String; }
			set { _String = value; }
		}
		bool _Boolean;
		[Key(2)]
		public bool BooleanValue
		{
			get { return _Boolean; }
			set { _Boolean = value; }
		}
	}
	/// <summary>
	/// スキーマ：フットプリント
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaLibraryHasIPCFootPrint : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// Key for key, this has the same layout as MessagePackSerializeSchemaLibraryHasFootPrint.
		/// The two types differ only in which Library key they are stored under.
		/// </summary>
		string __InstanceID;
		[Key(1)]
		public string InstanceID
		{
			get { return __InstanceID; }
			set { __InstanceID = value; }
		}
		string __IPCFootPrintPath;
		[Key(2)]
		public string IPCFootPrintPath
		{
			get { return __IPCFootPrintPath; }
			set { __IPCFootPrintPath = value; }
		}
		string __IPCFootPrintName;
		[Key(3)]
		public string IPCFootPrintName
		{
			get { return __IPCFootPrintName; }
			set { __IPCFootPrintName = value; }
		}
		/// <summary>
		/// The two layer flags are independent bools, so a record can mark the top layer, the
		/// bottom layer, both or neither.
		/// </summary>
		bool __ProhibitedTopLayer;
		[Key(4)]
		public bool ProhibitedTopLayer
		{
			get { return __ProhibitedTopLayer; }
			set { __ProhibitedTopLayer = value; }
		}
		bool __ProhibitedBottomLayer;
		[Key(5)]
		public bool ProhibitedBottomLayer
		{
			get { return __ProhibitedBottomLayer; }
			set { __ProhibitedBottomLayer = value; }
		}
	}

	/// <summary>
	/// スキーマ：フットプリント
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaLibraryHasFootPrint : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// InstanceID here is this record's own string at key 1. It is not inherited from
		/// MessagePackSerializeSchemaAbstractData, because this class descends straight from the
		/// data entity base.
		/// </summary>
		string __InstanceID;
		[Key(1)]
		public string InstanceID
		{
			get { return __InstanceID; }
			set { __InstanceID = value; }
		}
		string __FootPrintPath;
		[Key(2)]
		public string FootPrintPath
		{
			get { return __FootPrintPath; }
			set { __FootPrintPath = value; }
		}
		string __FootPrintName;
		[Key(3)]
		public string FootPrintName
		{
			get { return __FootPrintName; }
			set { __FootPrintName = value; }
		}
		bool __ProhibitedTopLayer;
		[Key(4)]
		public bool ProhibitedTopLayer
		{
			get { return __ProhibitedTopLayer; }
			set { __ProhibitedTopLayer = value; }
		}
		bool __ProhibitedBottomLayer;
		[Key(5)]
		public bool ProhibitedBottomLayer
		{
			get { return __ProhibitedBottomLayer; }
			set { __ProhibitedBottomLayer = value; }
		}
	}
	/// <summary>
	/// スキーマ：パーツが持つフットプリント情報
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDataFootprints : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// Assigns is polymorphic: each element carries union id 0, 1 or 2, matching the Union list
		/// on MessagePackSerializeSchemaDataAssignedFootprintBase.
		/// </summary>
		MessagePackSerializeSchemaDataAssignedFootprintBase[] _Assigns;
		[Key(1)]
		public MessagePackSerializeSchemaDataAssignedFootprintBase[] Assigns
		{
			get { return _Assigns; }
			set { _Assigns = value; }
		}
		/// <summary>
		/// ActiveIndex is a bare int with no bounds check here. For example, with three Assigns, a
		/// stored 5 or -1 reads back unchanged.
		/// </summary>
		int _ActiveIndex;
		[Key(2)]
		public int ActiveIndex
		{
			get { return _ActiveIndex; }
			set { _ActiveIndex = value; }
		}
	}

	/// <summary>
	/// スキーマ：パーツが割り当てるフットプリントのベースクラス
	/// </summary>
	[MessagePackObject]
	[Union(0, typeof(MessagePackSerializeSchemaDataAssignedFootprint))]
	[Union(1, typeof(MessagePackSerializeSchemaDataAssignedIPCFootprint))]
	[Union(2, typeof(MessagePackSerializeSchemaConcreteDataAssignedFootprintBase))]
	public abstract class MessagePackSerializeSchemaDataAssignedFootprintBase : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// FootPrintName and FootPrintPath, at keys 1 and 2, are the whole payload of all three
		/// subclasses, which add no members. So in the stored data, only the union id tells an IPC
		/// assignment from a regular one.
		/// </summary>
		string __FootPrintName;
		[Key(1)]
		public string FootPrintName
		{
			get { return __FootPrintName; }
			set { __FootPrintName = value; }
		}
		string __FootPrintPath;
		[Key(2)]
		public string FootPrintPath
		{
			get { return __FootPrintPath; }
			set { __FootPrintPath = value; }
		}
	}

	/// <summary>
	/// スキーマ：パーツが割り当てるフットプリントをインスタンス化する場合の基底クラス
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaConcreteDataAssignedFootprintBase : MessagePackSerializeSchemaDataAssignedFootprintBase
	{
	}

	/// <summary>
	/// スキーマ：パーツが割り当てるIPCのフットプリント情報
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDataAssignedIPCFootprint : MessagePackSerializeSchemaDataAssignedFootprintBase
	{
	}

	/// <summary>
	/// スキーマ：パーツが割り当てるフットプリント情報
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaDataAssignedFootprint : MessagePackSerializeSchemaDataAssignedFootprintBase
	{
	}

	/// <summary>
	/// スキーマ：シンボルの持つ属性
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaLibraryHasAttribute : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// Keys 1 to 5 match MessagePackSerializeSchemaSymbolHasAttribute exactly. Keys 6 and 7 add
		/// Local and a nested Type object. The two remain separate classes with no inheritance
		/// between them.
		/// </summary>
		string __Path;
		[Key(1)]
		public string Path
		{
			get { return __Path; }
			set { __Path = value; }
		}
		string __InputType;
		[Key(2)]
		public string InputType
		{
			get { return __InputType; }
			set { __InputType = value; }
		}
		string __Name;
		[Key(3)]
		public string Name
		{
			get { return __Name; }
			set { __Name = value; }
		}
		string __Value;
		[Key(4)]
		public string Value
		{
			get { return __Value; }
			set { __Value = value; }
		}
		bool __Visible;
		[Key(5)]
		public bool Visible
		{
			get { return __Visible; }
			set { __Visible = value; }
		}
		bool __Local;
		[Key(6)]
		public bool Local
		{
			get { return __Local; }
			set { __Local = value; }
		}
		/// <summary>
		/// When Type is null, nil is stored at key 7 and the attribute keeps only its flat fields.
		/// </summary>
		MessagePackSerializeSchemaLibraryHasAttributeType __Type;
		[Key(7)]
		public MessagePackSerializeSchemaLibraryHasAttributeType Type
		{
			get { return __Type; }
			set { __Type = value; }
		}
	}
	/// <summary>
	/// スキーマ：シンボルの持つ属性
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaLibraryHasAttributeType : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// Category, Type and Key are three independent strings, with no validation or link to any
		/// list of allowed values in this schema.
		/// </summary>
		string __Category;
		[Key(1)]
		public string Category
		{
			get { return __Category; }
			set { __Category = value; }
		}
		string __Type;
		[Key(2)]
		public string Type
		{
			get { return __Type; }
			set { __Type = value; }
		}
		string __Key;
		[Key(3)]
		public string Key
		{
			get { return __Key; }
			set { __Key = value; }
		}
	}

	/// <summary>
	/// スキーマ：シンボルグループ
	/// </summary>
	[MessagePackObject]
	[Union(0, typeof(MessagePackSerializeSchemaLibraryHasGateBundleSymbolGroup))]
	[Union(1, typeof(MessagePackSerializeSchemaConcreteLibraryHasSymbolGroup))]
	public abstract class MessagePackSerializeSchemaLibraryHasSymbolGroup : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// Every symbol group has keys 1 to 3.
		/// MessagePackSerializeSchemaLibraryHasGateBundleSymbolGroup adds key 4, so its stored
		/// array has one slot more than the concrete group's.
		/// </summary>
		string __InstanceID;
		[Key(1)]
		public string InstanceID
		{
			get { return __InstanceID; }
			set { __InstanceID = value; }
		}
		MessagePackSerializeSchemaLibraryHasGate[] __Gates;
		[Key(2)]
		public MessagePackSerializeSchemaLibraryHasGate[] Gates
		{
			get { return __Gates; }
			set { __Gates = value; }
		}
		MessagePackSerializeSchemaLibraryHasPinAssign[] __PinAssigns;
		[Key(3)]
		public MessagePackSerializeSchemaLibraryHasPinAssign[] PinAssigns
		{
			get { return __PinAssigns; }
			set { __PinAssigns = value; }
		}
	}

	/// <summary>
	/// スキーマ：インスタンス化する場合の基底クラス
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaConcreteLibraryHasSymbolGroup : MessagePackSerializeSchemaLibraryHasSymbolGroup
	{
	}

	/// <summary>
	/// スキーマ：マルチゲートのシンボルグループ
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaLibraryHasGateBundleSymbolGroup : MessagePackSerializeSchemaLibraryHasSymbolGroup
	{
		/// <summary>
		/// Key 4 is the first index free after the base's keys 1 to 3. Using 1, 2 or 3 here would
		/// clash with InstanceID, Gates or PinAssigns.
		/// </summary>
		MessagePackSerializeSchemaLibraryHasGateBundle[] __GateBundles;
		[Key(4)]
		public MessagePackSerializeSchemaLibraryHasGateBundle[] GateBundles
		{
			get { return __GateBundles; }
			set { __GateBundles = value; }
		}
	}

	/// <summary>
	/// スキーマ：ピンアサイン
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaLibraryHasPinAssign : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// Key 1 holds a string slot named dummy. GateAssigns at key 2 carries the gate-to-pin
		/// entries.
		/// </summary>
		string _Dammy;
		[Key(1)]
		public string dummy
		{
			get { return _Dammy; }
			set { _Dammy = value; }
		}
		MessagePackSerializeSchemaLibraryHasGateAssign[] __GateAssigns;
		[Key(2)]
		public MessagePackSerializeSchemaLibraryHasGateAssign[] GateAssigns
		{
			get { return __GateAssigns; }
			set { __GateAssigns = value; }
		}
	}

	/// <summary>
	/// スキーマ：パーツとピンの対応情報
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaLibraryHasGateAssign : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// GateInstanceID is a string, in the same form as
		/// MessagePackSerializeSchemaLibraryHasGate.InstanceID. Nothing at this level looks the
		/// gate up or checks that it exists.
		/// </summary>
		string __GateInstanceID;
		[Key(1)]
		public string GateInstanceID
		{
			get { return __GateInstanceID; }
			set { __GateInstanceID = value; }
		}
		/// <summary>
		/// PinNumber is text rather than an int, so a value that is not numeric is stored exactly
		/// as given.
		/// </summary>
		string __PinNumber;
		[Key(2)]
		public string PinNumber
		{
			get { return __PinNumber; }
			set { __PinNumber = value; }
		}
	}

	/// <summary>
	/// スキーマ：ゲート(部品の分割単位)
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaLibraryHasGate : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// A gate names its symbol by both path and name. GateNumber is text, not an int.
		/// </summary>
		string __InstanceID;
		[Key(1)]
		public string InstanceID
		{
			get { return __InstanceID; }
			set { __InstanceID = value; }
		}
		string __GateNumber;
		[Key(2)]
		public string GateNumber
		{
			get { return __GateNumber; }
			set { __GateNumber = value; }
		}
		string __SymbolPath;
		[Key(3)]
		public string SymbolPath
		{
			get { return __SymbolPath; }
			set { __SymbolPath = value; }
		}
		string __SymbolName;
		[Key(4)]
		public string SymbolName
		{
			get { return __SymbolName; }
			set { __SymbolName = value; }
		}
	}

	/// <summary>
	/// スキーマ：マルチゲート
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaLibraryHasGateBundle : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// A bundle lists its member gates by id and number and has one shared symbol path and
		/// name. Nothing in the schema ties GateID to a MessagePackSerializeSchemaLibraryHasGate
		/// entry.
		/// </summary>
		MessagePackSerializeSchemaGateBundleHasGateInfo[] __Gates;
		[Key(1)]
		public MessagePackSerializeSchemaGateBundleHasGateInfo[] Gates
		{
			get { return __Gates; }
			set { __Gates = value; }
		}
		string __SymbolPath;
		[Key(2)]
		public string SymbolPath
		{
			get { return __SymbolPath; }
			set { __SymbolPath = value; }
		}
		string __SymbolName;
		[Key(3)]
		public string SymbolName
		{
			get { return __SymbolName; }
			set { __SymbolName = value; }
		}
	}
	/// <summary>
	/// スキーマ：マルチゲートが持つゲート情報
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaGateBundleHasGateInfo : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// GateID and GateNumber are both strings, so no numeric ordering is implied by the stored
		/// values.
		/// </summary>
		string __GateID;
		[Key(1)]
		public string GateID
		{
			get { return __GateID; }
			set { __GateID = value; }
		}
		string __GateNumber;
		[Key(2)]
		public string GateNumber
		{
			get { return __GateNumber; }
			set { __GateNumber = value; }
		}
	}

	/// <summary>
	/// スキーマ：ピン
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaLibraryHasPin : MessagePackSerializeSchemaDataEntity
	{
		/// <summary>
		/// Swap, Visible, ElectricType and AllowableVoltage are stored as strings, while Connect is
		/// a bool. Any parsing of the strings happens outside the schema.
		/// </summary>
		string __PinName;
		[Key(1)]
		public string PinName
		{
			get { return __PinName; }
			set { __PinName = value; }
		}
		string __PinNumber;
		[Key(2)]
		public string PinNumber
		{
			get { return __PinNumber; }
			set { __PinNumber = value; }
		}
		string __Swap;
		[Key(3)]
		public string Swap
		{
			get { return __Swap; }
			set { __Swap = value; }
		}
		string __Visible;
		[Key(4)]
		public string Visible
		{
			get { return __Visible; }
			set { __Visible = value; }
		}
		string __ElectricType;
		[Key(5)]
		public string ElectricType
		{
			get { return __ElectricType; }
			set { __ElectricType = value; }
		}
		bool __Connect;
		[Key(6)]
		public bool Connect
		{
			get { return __Connect; }
			set { __Connect = value; }
		}
		string __Remarks;
		[Key(7)]
		public string Remarks
		{
			get { return __Remarks; }
			set { __Remarks = value; }
		}
		string __AllowableVoltage;
		[Key(8)]
		public string AllowableVoltage
		{
			get { return __AllowableVoltage; }
			set { __AllowableVoltage = value; }
		}
		/// <summary>
		/// SpiceOrder is a nested object at key 9. A pin without one stores nil there.
		/// </summary>
		MessagePackSerializeSchemaSpicePinOrder __SpiceOrder;
		[Key(9)]
		public MessagePackSerializeSchemaSpicePinOrder SpiceOrder
		{
			get { return __SpiceOrder; }
			set { __SpiceOrder = value; }
		}
	}
	/// <summary>
	/// A single string at key 1 is wrapped in its own object, so a pin's spice order can be absent
	/// altogether rather than only empty.
	/// </summary>
	[MessagePackObject]
	public class MessagePackSerializeSchemaSpicePinOrder : MessagePackSerializeSchemaDataEntity
	{
		string __Value;
		[Key(1)]
		public string Value
		{
			get { return __Value; }
			set { __Value = value; }
		}
	}
}
