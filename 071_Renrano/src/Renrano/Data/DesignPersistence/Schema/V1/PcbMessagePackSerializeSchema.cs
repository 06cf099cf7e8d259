/*
 * Holds a MessagePack schema for a PCB design as plain data classes. Each class has no logic of
 * its own: every property only reads and writes its backing field. All classes use integer keys,
 * so each object is encoded as a MessagePack array where a value's position is its Key number. A
 * derived class continues the numbering after its base. Copper connect settings nest from the
 * rule, to per-layer settings, to per-shape groups, down to a particle of thermal values. Area
 * types carry a path of vertices, and a union on the vertex type picks a line, arc or concrete
 * vertex for each element.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
  /// <summary>
  /// MessagePackObject(false) selects integer keys, so this type is written as an array rather than
  /// a map. Each Key number fixes a position in that array. If a number changes once data exists,
  /// older data would be read into the wrong property.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaCopperConnectSetting : 
    MessagePackSerializeSchemaAbstractRuleSetting
  {
    /// <summary>
    /// Holds the per-layer entries. A null array is written as nil and read back as null, which is
    /// not the same as an empty array. The setter stores the caller's array reference; it does not
    /// copy it.
    /// </summary>
    private MessagePackSerializeSchemaCopperConnectSettingLayerSetting[] layerSetting;

    /// <summary>
    /// Key 2 follows Name at key 1 in the abstract rule setting base, so this class and its base
    /// share one key space.
    /// </summary>
    [Key(2)]
    public MessagePackSerializeSchemaCopperConnectSettingLayerSetting[] LayerSetting
    {
      get => this.layerSetting;
      set => this.layerSetting = value;
    }

    /// <summary>
    /// The public parameterless constructor lets the deserializer create an instance first and then
    /// assign each keyed property.
    /// </summary>
    public MessagePackSerializeSchemaCopperConnectSetting()
    {
    }
  }

  /// <summary>
  /// Base for rule settings. It contributes only Name at key 1 and leaves key 2 and up to derived
  /// classes such as the copper connect setting.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaAbstractRuleSetting : 
    MessagePackSerializeSchemaPcbSerializableObject
  {
    private string name;

    [Key(1)]
    public string Name
    {
      get => this.name;
      set => this.name = value;
    }

    public MessagePackSerializeSchemaAbstractRuleSetting()
    {
    }
  }

  /// <summary>
  /// Holds one layer's copper connection rules, split into three shape groups. Layer comes from the
  /// stratified base at key 1, so this class's own members start at key 2.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaCopperConnectSettingLayerSetting : 
    MessagePackSerializeSchemaAbstractStratifiedSetting
  {
    /// <summary>
    /// Pad, via and SMD share one type and occupy keys 2, 3 and 4. They are reference fields, so a
    /// group left unset is written as nil and read back as null.
    /// </summary>
    private MessagePackSerializeSchemaCopperConnectSettingOfEachShape pad;
    private MessagePackSerializeSchemaCopperConnectSettingOfEachShape via;
    private MessagePackSerializeSchemaCopperConnectSettingOfEachShape smd;

    [Key(2)]
    public MessagePackSerializeSchemaCopperConnectSettingOfEachShape Pad
    {
      get => this.pad;
      set => this.pad = value;
    }

    [Key(3)]
    public MessagePackSerializeSchemaCopperConnectSettingOfEachShape Via
    {
      get => this.via;
      set => this.via = value;
    }

    [Key(4)]
    public MessagePackSerializeSchemaCopperConnectSettingOfEachShape SMD
    {
      get => this.smd;
      set => this.smd = value;
    }

    public MessagePackSerializeSchemaCopperConnectSettingLayerSetting()
    {
    }
  }

  /// <summary>
  /// Supplies the Layer key to layered settings. The value is a plain int with no range check here,
  /// so any number written is read back unchanged, including zero or negative values.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaAbstractStratifiedSetting : 
    MessagePackSerializeSchemaPcbEntity
  {
    private int layer;

    [Key(1)]
    public int Layer
    {
      get => this.layer;
      set => this.layer = value;
    }

    public MessagePackSerializeSchemaAbstractStratifiedSetting()
    {
    }
  }

  /// <summary>
  /// Per-shape group: an array of per-shape-type settings at key 1 and a single flag at key 2 that
  /// applies to the whole group.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaCopperConnectSettingOfEachShape : 
    MessagePackSerializeSchemaPcbSerializableObject
  {
    private MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting[] setting;
    /// <summary>
    /// A bool field starts as false on a new instance, so the flag stays off unless it is set or
    /// read from data.
    /// </summary>
    private bool isThermalRelief;

    [Key(1)]
    public MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting[] Setting
    {
      get => this.setting;
      set => this.setting = value;
    }

    [Key(2)]
    public bool IsThermalRelief
    {
      get => this.isThermalRelief;
      set => this.isThermalRelief = value;
    }

    public MessagePackSerializeSchemaCopperConnectSettingOfEachShape()
    {
    }
  }

  /// <summary>
  /// Pairs a shape type with its thermal values. This class derives from the entity base rather
  /// than the serializable-object base, and its own keys start at 1.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting : 
    MessagePackSerializeSchemaPcbEntityBase
  {
    /// <summary>
    /// The shape type is free text, not an enum, and nothing in this class restricts its values.
    /// </summary>
    private string shapeType;
    private MessagePackSerializeSchemaCopperConnectSettingParticle thermalSetting;

    [Key(1)]
    public string ShapeType
    {
      get => this.shapeType;
      set => this.shapeType = value;
    }

    [Key(2)]
    public MessagePackSerializeSchemaCopperConnectSettingParticle ThermalSetting
    {
      get => this.thermalSetting;
      set => this.thermalSetting = value;
    }

    public MessagePackSerializeSchemaCopperConnectSettingOfEachShapeSetting()
    {
    }
  }

  /// <summary>
  /// Leaf of the copper connect settings. It holds the connect kind and conductor kind as text, two
  /// sizes as long integers and a skew flag, at keys 1 to 5.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaCopperConnectSettingParticle : 
    MessagePackSerializeSchemaPcbSerializableObject
  {
    private string connectType;
    private string conductorType;
    /// <summary>
    /// Thickness and air gap are long integers rather than floating point, so their values
    /// round-trip through MessagePack exactly.
    /// </summary>
    private long conductorThickness;
    private long airGap;
    private bool isSkew;

    [Key(1)]
    public string ConnectType
    {
      get => this.connectType;
      set => this.connectType = value;
    }

    [Key(2)]
    public string ConductorType
    {
      get => this.conductorType;
      set => this.conductorType = value;
    }

    [Key(3)]
    public long ConductorThickness
    {
      get => this.conductorThickness;
      set => this.conductorThickness = value;
    }

    [Key(4)]
    public long AirGap
    {
      get => this.airGap;
      set => this.airGap = value;
    }

    [Key(5)]
    public bool IsSkew
    {
      get => this.isSkew;
      set => this.isSkew = value;
    }

    public MessagePackSerializeSchemaCopperConnectSettingParticle()
    {
    }
  }

  /// <summary>
  /// Outline held as coordinate arrays at keys 4 and 5, plus two separate arrays of hole shapes at
  /// keys 2 and 3. The second array is named for mesh holes.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaGeometryShape : 
    MessagePackSerializeSchemaPcbAbstractData
  {
    private MessagePackSerializeSchemaHoleShape[] holeShapes;
    private MessagePackSerializeSchemaHoleShape[] meshHoleShapes;
    /// <summary>
    /// X and Y coordinates are kept in two separate long arrays, not point objects. Nothing here
    /// checks that the two arrays have the same length.
    /// </summary>
    private long[] pointX;
    private long[] pointY;

    [Key(2)]
    public MessagePackSerializeSchemaHoleShape[] HoleShapes
    {
      get => this.holeShapes;
      set => this.holeShapes = value;
    }

    [Key(3)]
    public MessagePackSerializeSchemaHoleShape[] MeshHoleShapes
    {
      get => this.meshHoleShapes;
      set => this.meshHoleShapes = value;
    }

    [Key(4)]
    public long[] PointX
    {
      get => this.pointX;
      set => this.pointX = value;
    }

    [Key(5)]
    public long[] PointY
    {
      get => this.pointY;
      set => this.pointY = value;
    }

    public MessagePackSerializeSchemaGeometryShape()
    {
    }
  }

  /// <summary>
  /// Adds a region index and a group number at keys 6 and 7, directly after GeometryShape's last
  /// key, 5. A key added to GeometryShape would have to avoid 6 and 7 to stay readable.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaFillingShape : MessagePackSerializeSchemaGeometryShape
  {
    private int regionIndex;
    private int groupNumber;

    [Key(6)]
    public int RegionIndex
    {
      get => this.regionIndex;
      set => this.regionIndex = value;
    }

    [Key(7)]
    public int GroupNumber
    {
      get => this.groupNumber;
      set => this.groupNumber = value;
    }

    public MessagePackSerializeSchemaFillingShape()
    {
    }
  }

  /// <summary>
  /// Unlike the other shapes, this type implements the schema interface directly. It writes its own
  /// Version at key 0, so its layout depends on no base class.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaHoleShape : ISerializeSchema
  {
    /// <summary>
    /// Version is stored in the data itself. This class only holds it and does not compare or check
    /// it.
    /// </summary>
    private int version;
    private long[] pointX;
    private long[] pointY;

    [Key(0)]
    public int Version
    {
      get => this.version;
      set => this.version = value;
    }

    [Key(1)]
    public long[] PointX
    {
      get => this.pointX;
      set => this.pointX = value;
    }

    [Key(2)]
    public long[] PointY
    {
      get => this.pointY;
      set => this.pointY = value;
    }

    public MessagePackSerializeSchemaHoleShape()
    {
    }
  }

  /// <summary>
  /// Placement record at keys 2 to 8: three path strings, a position, an angle and a mirror flag.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaPanel : MessagePackSerializeSchemaPcbAbstractData
  {
    private string projectPath;
    private string coreProjectPath;
    private string pcbPath;
    private long pointX;
    private long pointY;
    /// <summary>
    /// The angle is stored as a long, like the coordinates, so it carries no fractional part.
    /// </summary>
    private long angle;
    private bool isMirror;

    [Key(2)]
    public string ProjectPath
    {
      get => this.projectPath;
      set => this.projectPath = value;
    }

    [Key(3)]
    public string CoreProjectPath
    {
      get => this.coreProjectPath;
      set => this.coreProjectPath = value;
    }

    [Key(4)]
    public string PcbPath
    {
      get => this.pcbPath;
      set => this.pcbPath = value;
    }

    [Key(5)]
    public long PointX
    {
      get => this.pointX;
      set => this.pointX = value;
    }

    [Key(6)]
    public long PointY
    {
      get => this.pointY;
      set => this.pointY = value;
    }

    [Key(7)]
    public long Angle
    {
      get => this.angle;
      set => this.angle = value;
    }

    [Key(8)]
    public bool IsMirror
    {
      get => this.isMirror;
      set => this.isMirror = value;
    }

    public MessagePackSerializeSchemaPanel()
    {
    }
  }

  /// <summary>
  /// Links two edge objects and an array of fill objects, plus a net name and a layer at keys 5 and
  /// 6. The object fields are typed as the abstract data base, so what is written for each element
  /// depends on how that base type is serialized.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaTearDrop : MessagePackSerializeSchemaPcbAbstractData
  {
    private MessagePackSerializeSchemaPcbAbstractData edgeObject1;
    private MessagePackSerializeSchemaPcbAbstractData edgeObject2;
    private MessagePackSerializeSchemaPcbAbstractData[] fillObjects;
    private string netName;
    private int layer;

    [Key(2)]
    public MessagePackSerializeSchemaPcbAbstractData EdgeObject1
    {
      get => this.edgeObject1;
      set => this.edgeObject1 = value;
    }

    [Key(3)]
    public MessagePackSerializeSchemaPcbAbstractData EdgeObject2
    {
      get => this.edgeObject2;
      set => this.edgeObject2 = value;
    }

    [Key(4)]
    public MessagePackSerializeSchemaPcbAbstractData[] FillObjects
    {
      get => this.fillObjects;
      set => this.fillObjects = value;
    }

    [Key(5)]
    public string NetName
    {
      get => this.netName;
      set => this.netName = value;
    }

    [Key(6)]
    public int Layer
    {
      get => this.layer;
      set => this.layer = value;
    }

    public MessagePackSerializeSchemaTearDrop()
    {
    }
  }

  /// <summary>
  /// Error marker made of a layer at key 2 and a coordinate outline split into X and Y arrays at
  /// keys 3 and 4.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaErrorMark : MessagePackSerializeSchemaPcbAbstractData
  {
    private int layer;
    private long[] pointX;
    private long[] pointY;

    [Key(2)]
    public int Layer
    {
      get => this.layer;
      set => this.layer = value;
    }

    [Key(3)]
    public long[] PointX
    {
      get => this.pointX;
      set => this.pointX = value;
    }

    [Key(4)]
    public long[] PointY
    {
      get => this.pointY;
      set => this.pointY = value;
    }

    public MessagePackSerializeSchemaErrorMark()
    {
    }
  }

  /// <summary>
  /// Holds a single point at keys 2 and 3; the two coordinates are stored as scalars, not arrays.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaPcbControlPoint : MessagePackSerializeSchemaPcbAbstractData
  {
    private long pointX;
    private long pointY;

    [Key(2)]
    public long PointX
    {
      get => this.pointX;
      set => this.pointX = value;
    }

    [Key(3)]
    public long PointY
    {
      get => this.pointY;
      set => this.pointY = value;
    }

    public MessagePackSerializeSchemaPcbControlPoint()
    {
    }
  }

  /// <summary>
  /// Holds a start and end point at keys 2 to 5 and a measure type at key 6. The measure type is
  /// free text and is not checked here.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaMeasure : MessagePackSerializeSchemaPcbAbstractData
  {
    private long startPointX;
    private long startPointY;
    private long endPointX;
    private long endPointY;
    private string measureType;

    [Key(2)]
    public long StartPointX
    {
      get => this.startPointX;
      set => this.startPointX = value;
    }

    [Key(3)]
    public long StartPointY
    {
      get => this.startPointY;
      set => this.startPointY = value;
    }

    [Key(4)]
    public long EndPointX
    {
      get => this.endPointX;
      set => this.endPointX = value;
    }

    [Key(5)]
    public long EndPointY
    {
      get => this.endPointY;
      set => this.endPointY = value;
    }

    [Key(6)]
    public string MeasureType
    {
      get => this.measureType;
      set => this.measureType = value;
    }

    public MessagePackSerializeSchemaMeasure()
    {
    }
  }

  /// <summary>
  /// Connects a start point and an end point on a net. Each end also records a from/to layer pair,
  /// at keys 7 to 10.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaRat : MessagePackSerializeSchemaPcbAbstractData
  {
    private string netName;
    private long startPointX;
    private long startPointY;
    private long endPointX;
    private long endPointY;
    /// <summary>
    /// Each end keeps both a from layer and a to layer, so a range of layers can be recorded at
    /// either end independently.
    /// </summary>
    private int startLayerFrom;
    private int startLayerTo;
    private int endLayerFrom;
    private int endLayerTo;

    [Key(2)]
    public string NetName
    {
      get => this.netName;
      set => this.netName = value;
    }

    [Key(3)]
    public long StartPointX
    {
      get => this.startPointX;
      set => this.startPointX = value;
    }

    [Key(4)]
    public long StartPointY
    {
      get => this.startPointY;
      set => this.startPointY = value;
    }

    [Key(5)]
    public long EndPointX
    {
      get => this.endPointX;
      set => this.endPointX = value;
    }

    [Key(6)]
    public long EndPointY
    {
      get => this.endPointY;
      set => this.endPointY = value;
    }

    [Key(7)]
    public int StartLayerFrom
    {
      get => this.startLayerFrom;
      set => this.startLayerFrom = value;
    }

    [Key(8)]
    public int StartLayerTo
    {
      get => this.startLayerTo;
      set => this.startLayerTo = value;
    }

    [Key(9)]
    public int EndLayerFrom
    {
      get => this.endLayerFrom;
      set => this.endLayerFrom = value;
    }

    [Key(10)]
    public int EndLayerTo
    {
      get => this.endLayerTo;
      set => this.endLayerTo = value;
    }

    public MessagePackSerializeSchemaRat()
    {
    }
  }

  /// <summary>
  /// Base for outlined areas. The path is an array of abstract vertices, and the union on the
  /// vertex type is what lets each element decode back as its own subclass.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaAbstractVoid : MessagePackSerializeSchemaPcbAbstractData
  {
    private MessagePackSerializeSchemaAbstractPathVertex[] pathVertexes;

    [Key(2)]
    public MessagePackSerializeSchemaAbstractPathVertex[] PathVertexes
    {
      get => this.pathVertexes;
      set => this.pathVertexes = value;
    }

    public MessagePackSerializeSchemaAbstractVoid()
    {
    }
  }

  /// <summary>
  /// Adds a layer, a height and a lower value at keys 3 to 5, after the inherited path at key 2.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaAssemblyArea : MessagePackSerializeSchemaAbstractVoid
  {
    private int layer;
    private long height;
    private long lower;

    [Key(3)]
    public int Layer
    {
      get => this.layer;
      set => this.layer = value;
    }

    [Key(4)]
    public long Height
    {
      get => this.height;
      set => this.height = value;
    }

    [Key(5)]
    public long Lower
    {
      get => this.lower;
      set => this.lower = value;
    }

    public MessagePackSerializeSchemaAssemblyArea()
    {
    }
  }

  /// <summary>
  /// Each vertex is written with its union tag (0 for line, 1 for arc, 2 for concrete) ahead of its
  /// data. Reordering or reusing a tag would make older data decode as the wrong vertex class.
  /// </summary>
  [MessagePackObject(false)]
  [Union(0, typeof (MessagePackSerializeSchemaLinePathVertex))]
  [Union(1, typeof (MessagePackSerializeSchemaArcPathVertex))]
  [Union(2, typeof (MessagePackSerializeSchemaConcreteAbstractPathVertex))]
  public abstract class MessagePackSerializeSchemaAbstractPathVertex : 
    MessagePackSerializeSchemaPcbEntity
  {
    /// <summary>
    /// The abstract type cannot be created directly. Deserialization through the union always
    /// produces one of the three member classes.
    /// </summary>
    protected MessagePackSerializeSchemaAbstractPathVertex()
    {
    }
  }

  /// <summary>
  /// Adds no members. It gives union tag 2 a concrete type that can be created when a vertex
  /// carries only the inherited entity data.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaConcreteAbstractPathVertex : 
    MessagePackSerializeSchemaAbstractPathVertex
  {
    public MessagePackSerializeSchemaConcreteAbstractPathVertex()
    {
    }
  }

  /// <summary>
  /// Arc vertex with start point, end point, direction, center and radius at keys 1 to 8. Each
  /// value is stored independently, so nothing here keeps the radius consistent with the center and
  /// the end points.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaArcPathVertex : MessagePackSerializeSchemaAbstractPathVertex
  {
    private long startPointX;
    private long startPointY;
    private long endPointX;
    private long endPointY;
    private bool isClockwise;
    private long centerX;
    private long centerY;
    private long radius;

    [Key(1)]
    public long StartPointX
    {
      get => this.startPointX;
      set => this.startPointX = value;
    }

    [Key(2)]
    public long StartPointY
    {
      get => this.startPointY;
      set => this.startPointY = value;
    }

    [Key(3)]
    public long EndPointX
    {
      get => this.endPointX;
      set => this.endPointX = value;
    }

    [Key(4)]
    public long EndPointY
    {
      get => this.endPointY;
      set => this.endPointY = value;
    }

    [Key(5)]
    public bool IsClockwise
    {
      get => this.isClockwise;
      set => this.isClockwise = value;
    }

    [Key(6)]
    public long CenterX
    {
      get => this.centerX;
      set => this.centerX = value;
    }

    [Key(7)]
    public long CenterY
    {
      get => this.centerY;
      set => this.centerY = value;
    }

    [Key(8)]
    public long Radius
    {
      get => this.radius;
      set => this.radius = value;
    }

    public MessagePackSerializeSchemaArcPathVertex()
    {
    }
  }

  /// <summary>
  /// Line vertex that stores one point at keys 1 and 2. Its keys overlap the arc's numbers, but the
  /// union tag tells the two apart.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaLinePathVertex : 
    MessagePackSerializeSchemaAbstractPathVertex
  {
    private long x;
    private long y;

    [Key(1)]
    public long X
    {
      get => this.x;
      set => this.x = value;
    }

    [Key(2)]
    public long Y
    {
      get => this.y;
      set => this.y = value;
    }

    public MessagePackSerializeSchemaLinePathVertex()
    {
    }
  }

  /// <summary>
  /// Adds a layer at key 3 and an area name at key 4 to the inherited path.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaDesignRuleArea : MessagePackSerializeSchemaAbstractVoid
  {
    private int layer;
    private string areaName;

    [Key(3)]
    public int Layer
    {
      get => this.layer;
      set => this.layer = value;
    }

    [Key(4)]
    public string AreaName
    {
      get => this.areaName;
      set => this.areaName = value;
    }

    public MessagePackSerializeSchemaDesignRuleArea()
    {
    }
  }

  /// <summary>
  /// Adds only a layer at key 3. An array of these carries nothing beyond a path and a layer per
  /// element.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaCutout : MessagePackSerializeSchemaAbstractVoid
  {
    private int layer;

    [Key(3)]
    public int Layer
    {
      get => this.layer;
      set => this.layer = value;
    }

    public MessagePackSerializeSchemaCutout()
    {
    }
  }

  /// <summary>
  /// Area that can hold other objects: InnerObjects at key 3 and Layer at key 4. The polygon and
  /// every restricted-area type below build on these keys and continue from 5.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaCutoutableVoid : MessagePackSerializeSchemaAbstractVoid
  {
    private MessagePackSerializeSchemaPcbAbstractData[] innerObjects;
    private int layer;

    [Key(3)]
    public MessagePackSerializeSchemaPcbAbstractData[] InnerObjects
    {
      get => this.innerObjects;
      set => this.innerObjects = value;
    }

    [Key(4)]
    public int Layer
    {
      get => this.layer;
      set => this.layer = value;
    }

    public MessagePackSerializeSchemaCutoutableVoid()
    {
    }
  }

  /// <summary>
  /// Adds a supplemental clearance at key 5. The height, drill, component and route restricted
  /// areas all start their own keys at 6.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaBaseRestrictedArea : 
    MessagePackSerializeSchemaCutoutableVoid
  {
    private long supplementalClearance;

    [Key(5)]
    public long SupplementalClearance
    {
      get => this.supplementalClearance;
      set => this.supplementalClearance = value;
    }

    public MessagePackSerializeSchemaBaseRestrictedArea()
    {
    }
  }

  /// <summary>
  /// Adds a height limit at key 6, stored as a long alongside the inherited clearance.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaHeightLimitArea : 
    MessagePackSerializeSchemaBaseRestrictedArea
  {
    private long heightLimit;

    [Key(6)]
    public long HeightLimit
    {
      get => this.heightLimit;
      set => this.heightLimit = value;
    }

    public MessagePackSerializeSchemaHeightLimitArea()
    {
    }
  }

  /// <summary>
  /// Stores the allowed net names at key 6 and a flag at key 7 for objects without a net. A null
  /// name array and an empty one are kept as different values.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaDrillRestrictedArea : 
    MessagePackSerializeSchemaBaseRestrictedArea
  {
    private string[] allowedNetNames;
    private bool allowNoneNet;

    [Key(6)]
    public string[] AllowedNetNames
    {
      get => this.allowedNetNames;
      set => this.allowedNetNames = value;
    }

    [Key(7)]
    public bool AllowNoneNet
    {
      get => this.allowNoneNet;
      set => this.allowNoneNet = value;
    }

    public MessagePackSerializeSchemaDrillRestrictedArea()
    {
    }
  }

  /// <summary>
  /// Adds no members, so its array layout matches the base restricted area. Only the class itself
  /// tells it apart.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaComponentRestrictedArea : 
    MessagePackSerializeSchemaBaseRestrictedArea
  {
    public MessagePackSerializeSchemaComponentRestrictedArea()
    {
    }
  }

  /// <summary>
  /// Uses the same keys and types as the drill restricted area (6 and 7). Code that maps one can
  /// follow the same layout for the other.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaRouteRestrictedArea : 
    MessagePackSerializeSchemaBaseRestrictedArea
  {
    private string[] allowedNetNames;
    private bool allowNoneNet;

    [Key(6)]
    public string[] AllowedNetNames
    {
      get => this.allowedNetNames;
      set => this.allowedNetNames = value;
    }

    [Key(7)]
    public bool AllowNoneNet
    {
      get => this.allowNoneNet;
      set => this.allowNoneNet = value;
    }

    public MessagePackSerializeSchemaRouteRestrictedArea()
    {
    }
  }

  /// <summary>
  /// Keeps all restriction settings in one object at keys 5 to 12: component, electric and drill
  /// flags, height limit, clearance, net list, fill type and a none-net flag. This runs parallel to
  /// the split hierarchy above, which spreads the same kinds of values across separate subclasses.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaRestrictedArea : 
    MessagePackSerializeSchemaCutoutableVoid
  {
    private bool componentRestriction;
    private bool electricRestriction;
    private bool drillRestriction;
    private long heightLimit;
    private long supplementalClearance;
    private string[] allowedNetNames;
    private string filledType;
    private bool allowNoneNet;

    [Key(5)]
    public bool ComponentRestriction
    {
      get => this.componentRestriction;
      set => this.componentRestriction = value;
    }

    [Key(6)]
    public bool ElectricRestriction
    {
      get => this.electricRestriction;
      set => this.electricRestriction = value;
    }

    [Key(7)]
    public bool DrillRestriction
    {
      get => this.drillRestriction;
      set => this.drillRestriction = value;
    }

    [Key(8)]
    public long HeightLimit
    {
      get => this.heightLimit;
      set => this.heightLimit = value;
    }

    [Key(9)]
    public long SupplementalClearance
    {
      get => this.supplementalClearance;
      set => this.supplementalClearance = value;
    }

    [Key(10)]
    public string[] AllowedNetNames
    {
      get => this.allowedNetNames;
      set => this.allowedNetNames = value;
    }

    [Key(11)]
    public string FilledType
    {
      get => this.filledType;
      set => this.filledType = value;
    }

    [Key(12)]
    public bool AllowNoneNet
    {
      get => this.allowNoneNet;
      set => this.allowNoneNet = value;
    }

    public MessagePackSerializeSchemaRestrictedArea()
    {
    }
  }

  /// <summary>
  /// Polygon built on the containing-area keys. It adds layer type text, net name, two thicknesses
  /// and an inner offset flag at keys 5 to 9.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaPcbPolygon : MessagePackSerializeSchemaCutoutableVoid
  {
    private string layerType;
    private string netName;
    private long outlineThickness;
    private long innerlineThickness;
    private bool innerOffset;

    [Key(5)]
    public string LayerType
    {
      get => this.layerType;
      set => this.layerType = value;
    }

    [Key(6)]
    public string NetName
    {
      get => this.netName;
      set => this.netName = value;
    }

    [Key(7)]
    public long OutlineThickness
    {
      get => this.outlineThickness;
      set => this.outlineThickness = value;
    }

    [Key(8)]
    public long InnerlineThickness
    {
      get => this.innerlineThickness;
      set => this.innerlineThickness = value;
    }

    [Key(9)]
    public bool InnerOffset
    {
      get => this.innerOffset;
      set => this.innerOffset = value;
    }

    public MessagePackSerializeSchemaPcbPolygon()
    {
    }
  }

  /// <summary>
  /// Copper base: layer, net, inner and outer thicknesses, clearance, contained objects and a
  /// static flag at keys 3 to 9. The derived dynamic copper continues at key 10.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaAbstractCopper : MessagePackSerializeSchemaAbstractVoid
  {
    private int layer;
    private string netName;
    private long innerlineThickness;
    private long outlineThickness;
    private long supplementalClearance;
    private MessagePackSerializeSchemaPcbAbstractData[] innerObjects;
    /// <summary>
    /// IsStatic is a stored flag, separate from whether the object is a StaticCopper or a
    /// DynamicCopper. Nothing in this class ties the two together.
    /// </summary>
    private bool isStatic;

    [Key(3)]
    public int Layer
    {
      get => this.layer;
      set => this.layer = value;
    }

    [Key(4)]
    public string NetName
    {
      get => this.netName;
      set => this.netName = value;
    }

    [Key(5)]
    public long InnerlineThickness
    {
      get => this.innerlineThickness;
      set => this.innerlineThickness = value;
    }

    [Key(6)]
    public long OutlineThickness
    {
      get => this.outlineThickness;
      set => this.outlineThickness = value;
    }

    [Key(7)]
    public long SupplementalClearance
    {
      get => this.supplementalClearance;
      set => this.supplementalClearance = value;
    }

    [Key(8)]
    public MessagePackSerializeSchemaPcbAbstractData[] InnerObjects
    {
      get => this.innerObjects;
      set => this.innerObjects = value;
    }

    [Key(9)]
    public bool IsStatic
    {
      get => this.isStatic;
      set => this.isStatic = value;
    }

    public MessagePackSerializeSchemaAbstractCopper()
    {
    }
  }

  /// <summary>
  /// Adds no keys, so it is written with exactly the copper base layout.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaStaticCopper : MessagePackSerializeSchemaAbstractCopper
  {
    public MessagePackSerializeSchemaStaticCopper()
    {
    }
  }

  /// <summary>
  /// Adds mesh, fill, grid and pattern settings at keys 10 to 20, right after IsStatic at key 9.
  /// The pattern sizes and offsets are longs, and the type selectors are free text.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaDynamicCopper : MessagePackSerializeSchemaAbstractCopper
  {
    private bool useMesh;
    private string filledType;
    private string gridType;
    private string patternType;
    private long gridPitch;
    private long patternDiameter;
    private long patternPitch;
    private long patternOffsetX;
    private long patternOffsetY;
    private bool isHoundstoothCheckPattern;
    private string assingPad;

    [Key(10)]
    public bool UseMesh
    {
      get => this.useMesh;
      set => this.useMesh = value;
    }

    [Key(11)]
    public string FilledType
    {
      get => this.filledType;
      set => this.filledType = value;
    }

    [Key(12)]
    public string GridType
    {
      get => this.gridType;
      set => this.gridType = value;
    }

    [Key(13)]
    public string PatternType
    {
      get => this.patternType;
      set => this.patternType = value;
    }

    [Key(14)]
    public long GridPitch
    {
      get => this.gridPitch;
      set => this.gridPitch = value;
    }

    [Key(15)]
    public long PatternDiameter
    {
      get => this.patternDiameter;
      set => this.patternDiameter = value;
    }

    [Key(16)]
    public long PatternPitch
    {
      get => this.patternPitch;
      set => this.patternPitch = value;
    }

    [Key(17)]
    public long PatternOffsetX
    {
      get => this.patternOffsetX;
      set => this.patternOffsetX = value;
    }

    [Key(18)]
    public long PatternOffsetY
    {
      get => this.patternOffsetY;
      set => this.patternOffsetY = value;
    }

    [Key(19)]
    public bool IsHoundstoothCheckPattern
    {
      get => this.isHoundstoothCheckPattern;
      set => this.isHoundstoothCheckPattern = value;
    }

    /// <summary>
    /// Key 20 is a string. Nothing in this class limits which values it may hold.
    /// </summary>
    [Key(20)]
    public string AssingPad
    {
      get => this.assingPad;
      set => this.assingPad = value;
    }

    public MessagePackSerializeSchemaDynamicCopper()
    {
    }
  }

  /// <summary>
  /// Multi-point route that stores its path as X and Y arrays at keys 3 and 4. It also holds a net
  /// at key 2, a line thickness at key 5 and a layer at key 6.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaPolyRoute : MessagePackSerializeSchemaPcbAbstractData
  {
    private string netName;
    private long[] pointX;
    private long[] pointY;
    private long lineThickness;
    private int layer;

    [Key(2)]
    public string NetName
    {
      get => this.netName;
      set => this.netName = value;
    }

    [Key(3)]
    public long[] PointX
    {
      get => this.pointX;
      set => this.pointX = value;
    }

    [Key(4)]
    public long[] PointY
    {
      get => this.pointY;
      set => this.pointY = value;
    }

    [Key(5)]
    public long LineThickness
    {
      get => this.lineThickness;
      set => this.lineThickness = value;
    }

    [Key(6)]
    public int Layer
    {
      get => this.layer;
      set => this.layer = value;
    }

    public MessagePackSerializeSchemaPolyRoute()
    {
    }
  }

  /// <summary>
  /// Single straight route at keys 2 to 8. Unlike the poly route, it stores its two end points as
  /// scalar coordinates rather than arrays.
  /// </summary>
  [MessagePackObject(false)]
  public class MessagePackSerializeSchemaRoute : MessagePackSerializeSchemaPcbAbstractData
  {
    private string netName;
    private long startPointX;
    private long startPointY;
    private long endPointX;
    private long endPointY;
    private long lineThickness;
    private int layer;

    [Key(2)]
    public string NetName
    {
      get => this.netName;
      set => this.netName = value;
    }

    [Key(3)]
    public long StartPointX
    {
      get => this.startPointX;
      set => this.startPointX = value;
    }

    [Key(4)]
    public long StartPointY
    {
      get => this.startPointY;
      set => this.startPointY = value;
    }

    [Key(5)]
    public long EndPointX
    {
      get => this.endPointX;
      set => this.endPointX = value;
    }

    [Key(6)]
    public long EndPointY
    {
      get => this.endPointY;
      set => this.endPointY = value;
    }

    [Key(7)]
    public long LineThickness
    {
      get => this.lineThickness;
      set => this.lineThickness = value;
    }

    [Key(8)]
    public int Layer
    {
      get => this.layer;
      set => this.layer = value;
    }

    public MessagePackSerializeSchemaRoute()
    {
    }
  }
}
