/*
 * Declares the MessagePack binary layout of a saved project, with
 * MessagePackSerializeSchemaDataProject as the root. Each of the root's properties holds a nested
 * schema object, so serializing the root walks the whole tree of environments, settings and
 * connection data. Every class is marked MessagePackObject with integer KeyAttribute values, so
 * each object is written as an array indexed by key. The key numbers, not the property names,
 * define the stored format. Every property is a plain field-backed get/set with no validation, so
 * nulls and empty arrays pass through unchanged. The one polymorphic point is
 * MessagePackSerializeSchemaAbstractValueRule, whose Union attributes pick the concrete rule type
 * by a stored integer tag.
 */
using System;
using System.Xml.Serialization;
using Renrano;
using Renrano.Soap;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	/// <summary>
	/// プロジェクトデータをバイナリシリアライズするためのスキーマです。
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaDataProject : MessagePackSerializeSchemaFolderIdentifier
	{
		
		// プロジェクト環境です。
		private MessagePackSerializeSchemaProjectEnvironment projectEnvironment;
		
		// 回路図環境です。
		private MessagePackSerializeSchemaSchematicEnvironment schematicEnvironment;
		
		/// <summary>
		/// Backing field for InnerDb_Path (key 6). The string is stored exactly as given; null and
		/// empty strings are written unchanged because the setter does no checks.
		/// </summary>
		private string innerDbPath;
		
		/// <summary>
		/// Backing field for key 7. DateTime is a value type, so when unset it holds
		/// default(DateTime) rather than null, and this field alone can't tell an unset time from
		/// that minimum value.
		/// </summary>
		private global::System.DateTime innerDbUpdatedAt;
		
		/// <summary>
		/// Array of setting identifiers (key 8). The getter returns this same array instance, so
		/// changing its elements changes what is serialized next. A null array and a zero-length
		/// array are written differently, as nil and as an empty array.
		/// </summary>
		private MessagePackSerializeSchemaProjectSettingIdentifier[] settingIdentifiers;
		
		/// <summary>
		/// A single nested schema object under key 9; a null here is written as nil and reads back
		/// as null.
		/// </summary>
		private MessagePackSerializeSchemaErrorDataDictionary errorDataDictionary;
		
		// pbanの環境です。
		private MessagePackSerializeSchemaDrarizoEnvironment drarizoEnvironment;
		
		/// <summary>
		/// Nested Elefab environment object (key 11). Its own keys restart at 1 because each
		/// MessagePack object numbers its members independently of the object that contains it.
		/// </summary>
		private MessagePackSerializeSchemaElefabEnvironment elefabEnvironment;
		
		// プロジェクトの属性環境です。
		private MessagePackSerializeSchemaProjectAttributesEnvironment projectAttributesEnvironment;
		
		/// <summary>
		/// SPICE settings (key 13), stored as the list of key/value attributes that
		/// MessagePackSerializeSchemaSpiceEnvironment defines below.
		/// </summary>
		private MessagePackSerializeSchemaSpiceEnvironment spiceEnvironment;
		
		/// <summary>
		/// Part and connection lists (key 14). The root property and the collection's inner array
		/// share the name ConnectionInfos, but they sit at different levels of the tree.
		/// </summary>
		private MessagePackSerializeSchemaConnectionInfoCollection connectionInfos;
		
		/// <summary>
		/// Workspace and project identifiers (key 15). This is the highest key in this class, so
		/// keys 4 to 15 form one contiguous run here.
		/// </summary>
		private MessagePackSerializeSchemaForceWorkspace forceWorkspace;
		
		/// <summary>
		/// プロジェクト環境を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(4)]
		public MessagePackSerializeSchemaProjectEnvironment ProjectEnvironment
		{
			// Keys in this class begin at 4. MessagePack requires keys to be unique across the
			// whole inheritance chain, so whatever the base type declares must not overlap with 4
			// to 15.
			get
			{
				return this.projectEnvironment;
			}
			set
			{
				this.projectEnvironment = value;
			}
		}
		
		/// <summary>
		/// 回路図環境を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(5)]
		public MessagePackSerializeSchemaSchematicEnvironment SchematicEnvironment
		{
			get
			{
				return this.schematicEnvironment;
			}
			set
			{
				this.schematicEnvironment = value;
			}
		}
		
		/// <summary>
		/// プロジェクトデータベースのパスを設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(6)]
		public string InnerDb_Path
		{
			get
			{
				return this.innerDbPath;
			}
			set
			{
				this.innerDbPath = value;
			}
		}
		
		/// <summary>
		/// プロジェクトデータベースの更新時刻を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(7)]
		public global::System.DateTime InnerDb_UpdatedAt
		{
			get
			{
				return this.innerDbUpdatedAt;
			}
			set
			{
				this.innerDbUpdatedAt = value;
			}
		}
		
		/// <summary>
		/// プロジェクトデータに含まれる設定リストを設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(8)]
		public MessagePackSerializeSchemaProjectSettingIdentifier[] SettingIdentifiers
		{
			get
			{
				return this.settingIdentifiers;
			}
			set
			{
				this.settingIdentifiers = value;
			}
		}
		
		/// <summary>
		/// エラーデータディクショナリを設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(9)]
		public MessagePackSerializeSchemaErrorDataDictionary ErrorDataDictionary
		{
			get
			{
				return this.errorDataDictionary;
			}
			set
			{
				this.errorDataDictionary = value;
			}
		}
		
		/// <summary>
		/// pbanの環境情報を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(10)]
		public MessagePackSerializeSchemaDrarizoEnvironment DrarizoEnvironment
		{
			get
			{
				return this.drarizoEnvironment;
			}
			set
			{
				this.drarizoEnvironment = value;
			}
		}
		
		/// <summary>
		/// elefab環境を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(11)]
		public MessagePackSerializeSchemaElefabEnvironment ElefabEnvironment
		{
			get
			{
				return this.elefabEnvironment;
			}
			set
			{
				this.elefabEnvironment = value;
			}
		}
		
		/// <summary>
		/// プロジェクト属性環境を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(12)]
		public MessagePackSerializeSchemaProjectAttributesEnvironment ProjectAttributesEnvironment
		{
			get
			{
				return this.projectAttributesEnvironment;
			}
			set
			{
				this.projectAttributesEnvironment = value;
			}
		}
		
		/// <summary>
		/// Keys 13 to 15 have no summary comments. Like the others, they are pass-through
		/// properties whose serialized identity is the key number alone.
		/// </summary>
		[global::MessagePack.KeyAttribute(13)]
		public MessagePackSerializeSchemaSpiceEnvironment SpiceEnvironment
		{
			get
			{
				return this.spiceEnvironment;
			}
			set
			{
				this.spiceEnvironment = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(14)]
		public MessagePackSerializeSchemaConnectionInfoCollection ConnectionInfos
		{
			get
			{
				return this.connectionInfos;
			}
			set
			{
				this.connectionInfos = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(15)]
		public MessagePackSerializeSchemaForceWorkspace ForceWorkspace
		{
			get
			{
				return this.forceWorkspace;
			}
			set
			{
				this.forceWorkspace = value;
			}
		}
	}
	
	/// <summary>
	/// Identifies a workspace on the managed side: two strings plus a nested project ID object,
	/// under keys 1 to 3. Like every MessagePackSerializeSchemaDataEntity subtype in this document,
	/// it declares no key 0 itself.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaForceWorkspace : MessagePackSerializeSchemaDataEntity
	{
		
		private string workspaceID;
		
		private string workspaceLabel;
		
		/// <summary>
		/// A nested object rather than a plain string, so the ID and the source project folder name
		/// travel together under key 3. A null here drops both.
		/// </summary>
		private MessagePackSerializeSchemaForceProjectID projectID;
		
		// マネージ配下のリビジョンIDです。
		[global::MessagePack.KeyAttribute(1)]
		public string WorkspaceID
		{
			get
			{
				return this.workspaceID;
			}
			set
			{
				this.workspaceID = value;
			}
		}
		
		// リビジョンの名称です。
		[global::MessagePack.KeyAttribute(2)]
		public string WorkspaceLabel
		{
			get
			{
				return this.workspaceLabel;
			}
			set
			{
				this.workspaceLabel = value;
			}
		}
		
		// マネージ側のプロジェクトのIDです。
		[global::MessagePack.KeyAttribute(3)]
		public MessagePackSerializeSchemaForceProjectID ProjectID
		{
			get
			{
				return this.projectID;
			}
			set
			{
				this.projectID = value;
			}
		}
	}
	
	/// <summary>
	/// Pairs the managed-side project ID with the subfolder name under keys 1 and 2. Both are free
	/// strings with no format check.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaForceProjectID : MessagePackSerializeSchemaDataEntity
	{
		
		private string id;
		
		private string srcProjectName;
		
		// マネージ配下でのプロジェクトIDです。
		[global::MessagePack.KeyAttribute(1)]
		public string ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		
		// マネージ配下での、プロジェクト名のサブフォルダ名です。
		[global::MessagePack.KeyAttribute(2)]
		public string SrcProjectName
		{
			get
			{
				return this.srcProjectName;
			}
			set
			{
				this.srcProjectName = value;
			}
		}
	}
	
	/// <summary>
	/// Keeps parts and connections as two separate arrays under keys 1 and 2. Nothing in this
	/// schema ties an entry in one list to an entry in the other, and either list may be null or
	/// empty on its own.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaConnectionInfoCollection : MessagePackSerializeSchemaDataEntity
	{
		
		private MessagePackSerializeSchemaPartInfo[] partInfos;
		
		private MessagePackSerializeSchemaConnectionInfo[] connectionInfos;
		
		[global::MessagePack.KeyAttribute(1)]
		public MessagePackSerializeSchemaPartInfo[] PartInfos
		{
			get
			{
				return this.partInfos;
			}
			set
			{
				this.partInfos = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public MessagePackSerializeSchemaConnectionInfo[] ConnectionInfos
		{
			get
			{
				return this.connectionInfos;
			}
			set
			{
				this.connectionInfos = value;
			}
		}
	}
	
	/// <summary>
	/// One connected group: a group name, the pins in it and how its line is drawn. PinInfos may be
	/// null or empty, because the type does not require at least one pin.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaConnectionInfo : MessagePackSerializeSchemaDataEntity
	{
		
		private string connectedGroupName;
		
		private MessagePackSerializeSchemaPinInfo[] pinInfos;
		
		/// <summary>
		/// Drawing settings are a separate nested object, so a connection can be stored with
		/// DrawingSetting null, in which case neither color nor visibility is written for it.
		/// </summary>
		private MessagePackSerializeSchemaDrawingSettingForConnectionLine drawingSetting;
		
		[global::MessagePack.KeyAttribute(1)]
		public string ConnectedGroupName
		{
			get
			{
				return this.connectedGroupName;
			}
			set
			{
				this.connectedGroupName = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public MessagePackSerializeSchemaPinInfo[] PinInfos
		{
			get
			{
				return this.pinInfos;
			}
			set
			{
				this.pinInfos = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(3)]
		public MessagePackSerializeSchemaDrawingSettingForConnectionLine DrawingSetting
		{
			get
			{
				return this.drawingSetting;
			}
			set
			{
				this.drawingSetting = value;
			}
		}
	}
	
	/// <summary>
	/// Color is a raw 32-bit unsigned value and IsVisible is a flag. As value types they read back
	/// as 0 and false when the stored array does not reach their keys.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaDrawingSettingForConnectionLine : MessagePackSerializeSchemaDataEntity
	{
		
		private uint color;
		
		private bool isVisible;
		
		[global::MessagePack.KeyAttribute(1)]
		public uint Color
		{
			get
			{
				return this.color;
			}
			set
			{
				this.color = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public bool IsVisible
		{
			get
			{
				return this.isVisible;
			}
			set
			{
				this.isVisible = value;
			}
		}
	}
	
	/// <summary>
	/// Identifies a pin by a component reference string and a pin number. PinNo is a string, so pin
	/// designations that are not purely numeric are kept as written.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaPinInfo : MessagePackSerializeSchemaDataEntity
	{
		
		private string reference;
		
		private string pinNo;
		
		/// <summary>
		/// Uses the same key number and name as PartInfo.Reference, but the two types are
		/// independent. Nothing here checks that a pin's reference matches a stored part.
		/// </summary>
		[global::MessagePack.KeyAttribute(1)]
		public string Reference
		{
			get
			{
				return this.reference;
			}
			set
			{
				this.reference = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public string PinNo
		{
			get
			{
				return this.pinNo;
			}
			set
			{
				this.pinNo = value;
			}
		}
	}
	
	/// <summary>
	/// A part entry holding a reference, a component name and a value under keys 1 to 3, all
	/// strings that are stored verbatim.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaPartInfo : MessagePackSerializeSchemaDataEntity
	{
		
		private string reference;
		
		private string componentName;
		
		private string partValue;
		
		[global::MessagePack.KeyAttribute(1)]
		public string Reference
		{
			get
			{
				return this.reference;
			}
			set
			{
				this.reference = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public string ComponentName
		{
			get
			{
				return this.componentName;
			}
			set
			{
				this.componentName = value;
			}
		}
		
		/// <summary>
		/// The property is named Value while its backing field is partValue. Only key 3 is stored,
		/// so renaming either one does not affect existing data.
		/// </summary>
		[global::MessagePack.KeyAttribute(3)]
		public string Value
		{
			get
			{
				return this.partValue;
			}
			set
			{
				this.partValue = value;
			}
		}
	}
	
	/// <summary>
	/// SPICE settings as an array of key/value attributes. The property is named Attribute in the
	/// singular even though it holds an array; the stored format knows it only as key 1.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaSpiceEnvironment : MessagePackSerializeSchemaDataEntity
	{
		
		private MessagePackSerializeSchemaSpiceSettingAttribute[] attributes;
		
		[global::MessagePack.KeyAttribute(1)]
		public MessagePackSerializeSchemaSpiceSettingAttribute[] Attribute
		{
			get
			{
				return this.attributes;
			}
			set
			{
				this.attributes = value;
			}
		}
	}
	
	/// <summary>
	/// One SPICE setting entry. Entries are kept in an array, not a dictionary, so duplicate Key
	/// strings can be stored and the array order is written and read back as is.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaSpiceSettingAttribute : MessagePackSerializeSchemaDataEntity
	{
		
		private string key;
		
		private MessagePackSerializeSchemaSettingSpiceValue settingValue;
		
		[global::MessagePack.KeyAttribute(1)]
		public string Key
		{
			get
			{
				return this.key;
			}
			set
			{
				this.key = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public MessagePackSerializeSchemaSettingSpiceValue Value
		{
			get
			{
				return this.settingValue;
			}
			set
			{
				this.settingValue = value;
			}
		}
	}
	
	/// <summary>
	/// Wraps a setting value together with a ValueType string. The schema does not link ValueType
	/// to which field of the nested value is meaningful, and both fields of
	/// MessagePackSerializeSchemaSpiceSettingValue are written regardless.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaSettingSpiceValue : MessagePackSerializeSchemaDataEntity
	{
		
		private string valueType;
		
		private MessagePackSerializeSchemaSpiceSettingValue spiceValue;
		
		[global::MessagePack.KeyAttribute(1)]
		public string ValueType
		{
			get
			{
				return this.valueType;
			}
			set
			{
				this.valueType = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public MessagePackSerializeSchemaSpiceSettingValue Value
		{
			get
			{
				return this.spiceValue;
			}
			set
			{
				this.spiceValue = value;
			}
		}
	}
	
	/// <summary>
	/// Holds a string and a bool side by side, and both are always serialized. An entry used as
	/// text still carries BooleanValue (false by default), and one used as a flag may carry a null
	/// StringValue.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaSpiceSettingValue : MessagePackSerializeSchemaDataEntity
	{
		
		private string stringValue;
		
		private bool booleanValue;
		
		[global::MessagePack.KeyAttribute(1)]
		public string StringValue
		{
			get
			{
				return this.stringValue;
			}
			set
			{
				this.stringValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public bool BooleanValue
		{
			get
			{
				return this.booleanValue;
			}
			set
			{
				this.booleanValue = value;
			}
		}
	}
	
	/// <summary>
	/// Project attribute list plus the IsCountNoMountParts flag, under keys 1 and 2. The flag is a
	/// bool, so it is false when never set.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaProjectAttributesEnvironment : MessagePackSerializeSchemaDataEntity
	{
		
		/// <summary>
		/// Same shape as the SPICE attributes (a Key plus a typed value holding a string and a
		/// bool), but declared as separate types. Changing the keys of one leaves the other's
		/// stored format untouched.
		/// </summary>
		private MessagePackSerializeSchemaProjectAttribute[] attributes;
		
		private bool isCountNoMountParts;
		
		[global::MessagePack.KeyAttribute(1)]
		public MessagePackSerializeSchemaProjectAttribute[] Attribute
		{
			get
			{
				return this.attributes;
			}
			set
			{
				this.attributes = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public bool IsCountNoMountParts
		{
			get
			{
				return this.isCountNoMountParts;
			}
			set
			{
				this.isCountNoMountParts = value;
			}
		}
	}
	
	/// <summary>
	/// One project attribute: a key string and a typed value. As with SPICE entries, duplicate keys
	/// in the array are not prevented here.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaProjectAttribute : MessagePackSerializeSchemaDataEntity
	{
		
		private string key;
		
		private MessagePackSerializeSchemaProjectAttributeValue attributeValue;
		
		[global::MessagePack.KeyAttribute(1)]
		public string Key
		{
			get
			{
				return this.key;
			}
			set
			{
				this.key = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public MessagePackSerializeSchemaProjectAttributeValue Value
		{
			get
			{
				return this.attributeValue;
			}
			set
			{
				this.attributeValue = value;
			}
		}
	}
	
	/// <summary>
	/// The Value property is backed by a field named body. The wrapper stores ValueType as key 1
	/// and the body object as key 2.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaProjectAttributeValue : MessagePackSerializeSchemaDataEntity
	{
		
		private string valueType;
		
		private MessagePackSerializeSchemaProjectAttributeValueBody body;
		
		[global::MessagePack.KeyAttribute(1)]
		public string ValueType
		{
			get
			{
				return this.valueType;
			}
			set
			{
				this.valueType = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public MessagePackSerializeSchemaProjectAttributeValueBody Value
		{
			get
			{
				return this.body;
			}
			set
			{
				this.body = value;
			}
		}
	}
	
	/// <summary>
	/// Body of a project attribute value with a string member and a bool member, matching
	/// MessagePackSerializeSchemaSpiceSettingValue key for key.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaProjectAttributeValueBody : MessagePackSerializeSchemaDataEntity
	{
		
		private string stringValue;
		
		private bool booleanValue;
		
		[global::MessagePack.KeyAttribute(1)]
		public string StringValue
		{
			get
			{
				return this.stringValue;
			}
			set
			{
				this.stringValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public bool BooleanValue
		{
			get
			{
				return this.booleanValue;
			}
			set
			{
				this.booleanValue = value;
			}
		}
	}
	
	/// <summary>
	/// Elefab environment: board ID, title and the nested setting block under keys 1 to 3. A null
	/// Setting is written as nil, so none of the 25 setting values is stored.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaElefabEnvironment : MessagePackSerializeSchemaDataEntity
	{
		
		private string boardID;
		
		private string title;
		
		private MessagePackSerializeSchemaElefabSetting setting;
		
		/// <summary>
		/// 外部のElefabのBoradIdを指定できます。
		/// </summary>
		[global::MessagePack.KeyAttribute(1)]
		public string BoardID
		{
			get
			{
				return this.boardID;
			}
			set
			{
				this.boardID = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				this.title = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(3)]
		public MessagePackSerializeSchemaElefabSetting Setting
		{
			get
			{
				return this.setting;
			}
			set
			{
				this.setting = value;
			}
		}
	}
	
	/// <summary>
	/// Board settings with 25 keys: three bool flags (1–3), eighteen doubles (4–21), the
	/// IsUploadBom flag (22) and three strings (23–25). Property names are lower camel case except
	/// IsUploadBom, and the stored format depends only on the key numbers.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaElefabSetting : MessagePackSerializeSchemaDataEntity
	{
		
		private bool serviceArtworkValue;
		
		private bool servicePcbValue;
		
		private bool serviceAssyValue;
		
		/// <summary>
		/// Every member with keys 4 to 21 is a double, so each one is written as a floating-point
		/// value whatever its name suggests.
		/// </summary>
		private double sizeXValue;
		
		private double sizeYValue;
		
		private double layerValue;
		
		private double patternSurfaceValue;
		
		private double materialValue;
		
		private double copperFoilValue;
		
		private double resistPrintValue;
		
		private double resistColorValue;
		
		private double silkPrintValue;
		
		private double silkColorValue;
		
		private double boardThicknessValue;
		
		private double longHoleValue;
		
		private double minPatternValue;
		
		private double minViaLandValue;
		
		private double pinsValue;
		
		private double dipSurfaceValue;
		
		private double smdSurfaceValue;
		
		private double metalMaskDataValue;
		
		/// <summary>
		/// The only flag outside keys 1 to 3. It sits at key 22, between the doubles and the
		/// strings.
		/// </summary>
		private bool isUploadBomValue;
		
		private string manufacturerAttrValue;
		
		private string partNumberAttrValue;
		
		private string valueAttrValue;
		
		[global::MessagePack.KeyAttribute(1)]
		public bool serviceArtwork
		{
			get
			{
				return this.serviceArtworkValue;
			}
			set
			{
				this.serviceArtworkValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public bool servicePcb
		{
			get
			{
				return this.servicePcbValue;
			}
			set
			{
				this.servicePcbValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(3)]
		public bool serviceAssy
		{
			get
			{
				return this.serviceAssyValue;
			}
			set
			{
				this.serviceAssyValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(4)]
		public double sizeX
		{
			get
			{
				return this.sizeXValue;
			}
			set
			{
				this.sizeXValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(5)]
		public double sizeY
		{
			get
			{
				return this.sizeYValue;
			}
			set
			{
				this.sizeYValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(6)]
		public double layer
		{
			get
			{
				return this.layerValue;
			}
			set
			{
				this.layerValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(7)]
		public double patternSurface
		{
			get
			{
				return this.patternSurfaceValue;
			}
			set
			{
				this.patternSurfaceValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(8)]
		public double material
		{
			get
			{
				return this.materialValue;
			}
			set
			{
				this.materialValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(9)]
		public double copperFoil
		{
			get
			{
				return this.copperFoilValue;
			}
			set
			{
				this.copperFoilValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(10)]
		public double resistPrint
		{
			get
			{
				return this.resistPrintValue;
			}
			set
			{
				this.resistPrintValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(11)]
		public double resistColor
		{
			get
			{
				return this.resistColorValue;
			}
			set
			{
				this.resistColorValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(12)]
		public double silkPrint
		{
			get
			{
				return this.silkPrintValue;
			}
			set
			{
				this.silkPrintValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(13)]
		public double silkColor
		{
			get
			{
				return this.silkColorValue;
			}
			set
			{
				this.silkColorValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(14)]
		public double boardThickness
		{
			get
			{
				return this.boardThicknessValue;
			}
			set
			{
				this.boardThicknessValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(15)]
		public double longHole
		{
			get
			{
				return this.longHoleValue;
			}
			set
			{
				this.longHoleValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(16)]
		public double minPattern
		{
			get
			{
				return this.minPatternValue;
			}
			set
			{
				this.minPatternValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(17)]
		public double minViaLand
		{
			get
			{
				return this.minViaLandValue;
			}
			set
			{
				this.minViaLandValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(18)]
		public double pins
		{
			get
			{
				return this.pinsValue;
			}
			set
			{
				this.pinsValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(19)]
		public double dipSurface
		{
			get
			{
				return this.dipSurfaceValue;
			}
			set
			{
				this.dipSurfaceValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(20)]
		public double smdSurface
		{
			get
			{
				return this.smdSurfaceValue;
			}
			set
			{
				this.smdSurfaceValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(21)]
		public double metalMaskData
		{
			get
			{
				return this.metalMaskDataValue;
			}
			set
			{
				this.metalMaskDataValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(22)]
		public bool IsUploadBom
		{
			get
			{
				return this.isUploadBomValue;
			}
			set
			{
				this.isUploadBomValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(23)]
		public string manufacturerAttr
		{
			get
			{
				return this.manufacturerAttrValue;
			}
			set
			{
				this.manufacturerAttrValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(24)]
		public string partNumberAttr
		{
			get
			{
				return this.partNumberAttrValue;
			}
			set
			{
				this.partNumberAttrValue = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(25)]
		public string valueAttr
		{
			get
			{
				return this.valueAttrValue;
			}
			set
			{
				this.valueAttrValue = value;
			}
		}
	}
	
	/// <summary>
	/// Holds only a board ID string under key 1. The root stores this object under key 10 as
	/// DrarizoEnvironment.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaDrarizoEnvironment : MessagePackSerializeSchemaDataEntity
	{
		
		private string boardID;
		
		[global::MessagePack.KeyAttribute(1)]
		public string BoardID
		{
			get
			{
				return this.boardID;
			}
			set
			{
				this.boardID = value;
			}
		}
	}
	
	/// <summary>
	/// プロジェクトの環境に関するデータをバイナリシリアライズするためのスキーマです。
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaProjectEnvironment : MessagePackSerializeSchemaDataEntity
	{
		
		// プロジェクト回路ルールチェックの環境です。
		private MessagePackSerializeSchemaProjectEnvironmentRuleCheck ruleCheck;
		
		// ERCの環境です。
		private MessagePackSerializeSchemaProjectEnvironmentSOLDAFEN soldafen;
		
		// DRCの環境です。
		private MessagePackSerializeSchemaProjectEnvironmentDRC drc;
		
		// FRCの環境です。
		private MessagePackSerializeSchemaProjectEnvironmentFRC frc;
		
		/// <summary>
		/// Filter for schematic rule checks (key 5), placed between the FRC entry and the BOM
		/// entries in key order.
		/// </summary>
		private MessagePackSerializeSchemaRuleCheckFilter schRuleCheckFilter;
		
		// 編集可能BOM出力設定です。
		private MessagePackSerializeSchemaEditableBomSetting editableBomSetting;
		
		// BOM出力設定です。
		private MessagePackSerializeSchemaBomSetting bomSetting;
		
		// CSiFormatのBOM出力設定です。
		private MessagePackSerializeSchemaCSiFormatBomSetting csiFormatBomSetting;
		
		// Excelのテーブル出力設定です。
		private MessagePackSerializeSchemaExcelBomSetting excelBomSetting;
		
		// オンラインBOM出力設定です。
		private MessagePackSerializeSchemaOnlineBomSetting onlineBomSetting;

		/// <summary>
		/// Keys 11 and 12 hold variation and memo layer settings as nested objects. Like every
		/// reference member here, they may be null and are then written as nil.
		/// </summary>
		private MessagePackSerializeSchemaVariationSetting variationSetting;

		private MessagePackSerializeSchemaMemoLayerSetting memoLayerSetting;
		
		/// <summary>
		/// Path string for the default frame (key 13), stored as given without any path validation.
		/// </summary>
		private string defaultFramePath;
		
		/// <summary>
		/// Instance IDs of placed components as a string array. The getter returns this same array,
		/// and duplicate or null entries are not filtered.
		/// </summary>
		private string[] placedComponentInstanceIDs;
		
		private MessagePackSerializeSchemaPcbDirection pcbDirection;
		
		// SCH-Netの設定です。
		private MessagePackSerializeSchemaSCHNetSetting schNetSetting;

		/// <summary>
		/// Keys 17 to 20 add the design, Ccm2, conditional attribute update and display attribute
		/// settings. Key 20 closes a contiguous run of keys starting at 1.
		/// </summary>
		private MessagePackSerializeSchemaProjectDesignSetting projectDesignSetting;

		private MessagePackSerializeSchemaCcm2Setting ccm2Setting;

		private MessagePackSerializeSchemaConditionalAttributeUpdateSetting conditionalAttributeUpdateSetting;

		private MessagePackSerializeSchemaDisplayAttributeSetting displayAttributeSetting;

		/// <summary>
		/// プロジェクト回路ルールチェックの環境を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(1)]
		public MessagePackSerializeSchemaProjectEnvironmentRuleCheck RuleCheck
		{
			get
			{
				return this.ruleCheck;
			}
			set
			{
				this.ruleCheck = value;
			}
		}
		
		/// <summary>
		/// ERCの環境を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(2)]
		public MessagePackSerializeSchemaProjectEnvironmentSOLDAFEN SOLDAFEN
		{
			get
			{
				return this.soldafen;
			}
			set
			{
				this.soldafen = value;
			}
		}
		
		/// <summary>
		/// DRCの環境を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(3)]
		public MessagePackSerializeSchemaProjectEnvironmentDRC DRC
		{
			get
			{
				return this.drc;
			}
			set
			{
				this.drc = value;
			}
		}
		
		/// <summary>
		/// FRCの環境を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(4)]
		public MessagePackSerializeSchemaProjectEnvironmentFRC FRC
		{
			get
			{
				return this.frc;
			}
			set
			{
				this.frc = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(5)]
		public MessagePackSerializeSchemaRuleCheckFilter SchRuleCheckFilter
		{
			get
			{
				return this.schRuleCheckFilter;
			}
			set
			{
				this.schRuleCheckFilter = value;
			}
		}
		
		/// <summary>
		/// 編集可能BOM出力設定を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(6)]
		public MessagePackSerializeSchemaEditableBomSetting EditableBomSetting
		{
			get
			{
				return this.editableBomSetting;
			}
			set
			{
				this.editableBomSetting = value;
			}
		}
		
		/// <summary>
		/// BOM出力設定を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(7)]
		public MessagePackSerializeSchemaBomSetting BomSetting
		{
			get
			{
				return this.bomSetting;
			}
			set
			{
				this.bomSetting = value;
			}
		}
		
		/// <summary>
		/// CSiFormatのBOM出力設定を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(8)]
		public MessagePackSerializeSchemaCSiFormatBomSetting CSiFormatBomSetting
		{
			get
			{
				return this.csiFormatBomSetting;
			}
			set
			{
				this.csiFormatBomSetting = value;
			}
		}
		
		/// <summary>
		/// Excelのテーブル出力設定を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(9)]
		public MessagePackSerializeSchemaExcelBomSetting ExcelBomSetting
		{
			get
			{
				return this.excelBomSetting;
			}
			set
			{
				this.excelBomSetting = value;
			}
		}
		
		/// <summary>
		/// オンラインBOM出力設定を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(10)]
		public MessagePackSerializeSchemaOnlineBomSetting OnlineBomSetting
		{
			get
			{
				return this.onlineBomSetting;
			}
			set
			{
				this.onlineBomSetting = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(11)]
		public MessagePackSerializeSchemaVariationSetting VariationSetting
		{
			get
			{
				return this.variationSetting;
			}
			set
			{
				this.variationSetting = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(12)]
		public MessagePackSerializeSchemaMemoLayerSetting MemoLayerSetting
		{
			get
			{
				return this.memoLayerSetting;
			}
			set
			{
				this.memoLayerSetting = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(13)]
		public string DefaultFramePath
		{
			get
			{
				return this.defaultFramePath;
			}
			set
			{
				this.defaultFramePath = value;
			}
		}
		
		/// <summary>
		/// プロジェクトに配置されている部品のインスタンスIDを設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(14)]
		public string[] PlacedComponentInstanceIDs
		{
			get
			{
				return this.placedComponentInstanceIDs;
			}
			set
			{
				this.placedComponentInstanceIDs = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(15)]
		public MessagePackSerializeSchemaPcbDirection PcbDirection
		{
			get
			{
				return this.pcbDirection;
			}
			set
			{
				this.pcbDirection = value;
			}
		}
		
		/// <summary>
		/// SCH-Netの設定を設定または取得します。
		/// </summary>
		[global::MessagePack.KeyAttribute(16)]
		public MessagePackSerializeSchemaSCHNetSetting SCHNetSetting
		{
			get
			{
				return this.schNetSetting;
			}
			set
			{
				this.schNetSetting = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(17)]
		public MessagePackSerializeSchemaProjectDesignSetting ProjectDesignSetting
		{
			get
			{
				return this.projectDesignSetting;
			}
			set
			{
				this.projectDesignSetting = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(18)]
		public MessagePackSerializeSchemaCcm2Setting Ccm2Setting
		{
			get
			{
				return this.ccm2Setting;
			}
			set
			{
				this.ccm2Setting = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(19)]
		public MessagePackSerializeSchemaConditionalAttributeUpdateSetting ConditionalAttributeUpdateSetting
		{
			get
			{
				return this.conditionalAttributeUpdateSetting;
			}
			set
			{
				this.conditionalAttributeUpdateSetting = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(20)]
		public MessagePackSerializeSchemaDisplayAttributeSetting DisplayAttributeSetting
		{
			get
			{
				return this.displayAttributeSetting;
			}
			set
			{
				this.displayAttributeSetting = value;
			}
		}
	}
	
	/// <summary>
	/// Root of the conditional attribute update data: an array of per-attribute rules, each holding
	/// its own list of update rules.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaConditionalAttributeUpdateSetting : MessagePackSerializeSchemaDataEntity
	{
		
		/// <summary>
		/// The array is written in its current order and read back in that same order.
		/// </summary>
		private MessagePackSerializeSchemaAttributeUpdateRule[] rules;
		
		[global::MessagePack.KeyAttribute(1)]
		public MessagePackSerializeSchemaAttributeUpdateRule[] Rules
		{
			get
			{
				return this.rules;
			}
			set
			{
				this.rules = value;
			}
		}
	}
	
	/// <summary>
	/// Groups update rules by the name of the attribute they target. TargetAttribute is a plain
	/// string, so two entries may name the same attribute.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaAttributeUpdateRule : MessagePackSerializeSchemaDataEntity
	{
		
		private string targetAttribute;
		
		private MessagePackSerializeSchemaUpdateRule[] updateRules;
		
		[global::MessagePack.KeyAttribute(1)]
		public string TargetAttribute
		{
			get
			{
				return this.targetAttribute;
			}
			set
			{
				this.targetAttribute = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public MessagePackSerializeSchemaUpdateRule[] UpdateRules
		{
			get
			{
				return this.updateRules;
			}
			set
			{
				this.updateRules = value;
			}
		}
	}
	
	/// <summary>
	/// A single named update rule: whether conditions apply, how the new value is produced
	/// (ValueRule) and the list of conditions. UseCondition and Conditions are stored
	/// independently, so a rule may have UseCondition false with conditions present, or true with a
	/// null or empty list.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaUpdateRule : MessagePackSerializeSchemaDataEntity
	{
		
		private string name;
		
		private bool useCondition;
		
		/// <summary>
		/// Declared as the abstract union type. The serializer writes the concrete rule's union tag
		/// before its body and uses that tag on read to create the matching subclass; null is
		/// written as nil.
		/// </summary>
		private MessagePackSerializeSchemaAbstractValueRule valueRule;
		
		private MessagePackSerializeSchemaCondition[] conditions;
		
		[global::MessagePack.KeyAttribute(1)]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public bool UseCondition
		{
			get
			{
				return this.useCondition;
			}
			set
			{
				this.useCondition = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(3)]
		public MessagePackSerializeSchemaAbstractValueRule ValueRule
		{
			get
			{
				return this.valueRule;
			}
			set
			{
				this.valueRule = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(4)]
		public MessagePackSerializeSchemaCondition[] Conditions
		{
			get
			{
				return this.conditions;
			}
			set
			{
				this.conditions = value;
			}
		}
	}
	
	/// <summary>
	/// A condition pairs an attribute name with a value string. Both are stored verbatim, and no
	/// comparison logic lives in this type.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaCondition : MessagePackSerializeSchemaDataEntity
	{
		
		private string attribute;
		
		private string conditionValue;
		
		[global::MessagePack.KeyAttribute(1)]
		public string Attribute
		{
			get
			{
				return this.attribute;
			}
			set
			{
				this.attribute = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public string Value
		{
			get
			{
				return this.conditionValue;
			}
			set
			{
				this.conditionValue = value;
			}
		}
	}
	
	/// <summary>
	/// Union base for value rules: tag 0 is the linked rule, tag 1 the input rule and tag 2 the
	/// concrete rule without members. Each instance is written as a two-element array of tag and
	/// body, so these tag numbers are part of the stored format and must keep mapping to the same
	/// types for existing data to read back.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	[global::MessagePack.UnionAttribute(0, typeof(MessagePackSerializeSchemaLinkedValueRule))]
	[global::MessagePack.UnionAttribute(1, typeof(MessagePackSerializeSchemaInputValueRule))]
	[global::MessagePack.UnionAttribute(2, typeof(MessagePackSerializeSchemaConcreteAbstractValueRule))]
	public abstract class MessagePackSerializeSchemaAbstractValueRule : MessagePackSerializeSchemaDataEntity
	{
	}
	
	/// <summary>
	/// Declares no keys of its own. As union tag 2, it lets a rule be stored that carries neither
	/// an InputValue nor a LinkedAttribute.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaConcreteAbstractValueRule : MessagePackSerializeSchemaAbstractValueRule
	{
	}
	
	/// <summary>
	/// Rule with a literal InputValue string (key 1), stored under union tag 1.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaInputValueRule : MessagePackSerializeSchemaAbstractValueRule
	{
		
		private string inputValue;
		
		[global::MessagePack.KeyAttribute(1)]
		public string InputValue
		{
			get
			{
				return this.inputValue;
			}
			set
			{
				this.inputValue = value;
			}
		}
	}
	
	/// <summary>
	/// Rule that names another attribute in LinkedAttribute (key 1), stored under union tag 0. The
	/// name is not checked against any attribute list here.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaLinkedValueRule : MessagePackSerializeSchemaAbstractValueRule
	{
		
		private string linkedAttribute;
		
		[global::MessagePack.KeyAttribute(1)]
		public string LinkedAttribute
		{
			get
			{
				return this.linkedAttribute;
			}
			set
			{
				this.linkedAttribute = value;
			}
		}
	}
	
	/// <summary>
	/// Ccm2 settings, which hold only an array of alerts under key 1.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaCcm2Setting : MessagePackSerializeSchemaDataEntity
	{
		
		private MessagePackSerializeSchemaCcm2Alert[] alerts;
		
		[global::MessagePack.KeyAttribute(1)]
		public MessagePackSerializeSchemaCcm2Alert[] Alerts
		{
			get
			{
				return this.alerts;
			}
			set
			{
				this.alerts = value;
			}
		}
	}
	
	/// <summary>
	/// One alert with an int ID, a name and a Visible flag. ID is a plain int with no uniqueness
	/// check across the array, and Visible is false unless set.
	/// </summary>
	[global::MessagePack.MessagePackObject()]
	public class MessagePackSerializeSchemaCcm2Alert : MessagePackSerializeSchemaDataEntity
	{
		
		private int id;
		
		private string name;
		
		private bool visible;
		
		[global::MessagePack.KeyAttribute(1)]
		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(2)]
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		
		[global::MessagePack.KeyAttribute(3)]
		public bool Visible
		{
			get
			{
				return this.visible;
			}
			set
			{
				this.visible = value;
			}
		}
	}
}
