/*
 * Abstract root for PCB drawing objects in the V1 design data. It carries an integer ID under key
 * 1 and a MessagePack union table that maps a numeric tag to each concrete schema type. When a
 * field or array element is declared as this base type, as in the InnerObjects arrays of
 * footprints and pad stacks, the serializer writes the tag beside the object. On reading, it uses
 * that tag to rebuild the matching subclass. Only the types listed in the table are recognized
 * this way.
 */
using System.Linq;
using Utf8Json;
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    // Tag numbers are written into stored data, so renumbering, reusing or removing one changes
    // how existing data is read, and a new subtype needs an unused number; the highest listed is
    // 66. Blank lines group the list: 0 to 8 shapes, text and image; 9 the arc route; 10 to 20
    // dimensions and arrow text; 21 to 29 pads; 30 to 34 drills; and 35 to 66 footprints, routes,
    // coppers, areas, stacks and the rest. Footprint (35), pad stack (63) and via stack (64) are
    // cases here while holding arrays of this base type, which lets objects nest.
    [MessagePack.MessagePackObject()]
    [MessagePack.Union(0, typeof(MessagePackSerializeSchemaAbstractLayerData))]
    [MessagePack.Union(1, typeof(MessagePackSerializeSchemaPcbLine))]
    [MessagePack.Union(2, typeof(MessagePackSerializeSchemaThermalLine))]
    [MessagePack.Union(3, typeof(MessagePackSerializeSchemaPcbRectangle))]
    [MessagePack.Union(4, typeof(MessagePackSerializeSchemaPcbCircle))]
    [MessagePack.Union(5, typeof(MessagePackSerializeSchemaPcbArc))]
    [MessagePack.Union(6, typeof(MessagePackSerializeSchemaPcbText))]
    [MessagePack.Union(7, typeof(MessagePackSerializeSchemaPcbAttributeText))]
    [MessagePack.Union(8, typeof(MessagePackSerializeSchemaPcbImage))]

    [MessagePack.Union(9, typeof(MessagePackSerializeSchemaArcRoute))]

    [MessagePack.Union(10, typeof(MessagePackSerializeSchemaAbstractDimension))]
    [MessagePack.Union(11, typeof(MessagePackSerializeSchemaDistanceDimension))]
    [MessagePack.Union(12, typeof(MessagePackSerializeSchemaCircleDimension))]
    [MessagePack.Union(13, typeof(MessagePackSerializeSchemaCornerCDimension))]
    [MessagePack.Union(14, typeof(MessagePackSerializeSchemaCornerRDimension))]
    [MessagePack.Union(15, typeof(MessagePackSerializeSchemaAngleDimension))]
    [MessagePack.Union(16, typeof(MessagePackSerializeSchemaLengthDimension))]
    [MessagePack.Union(17, typeof(MessagePackSerializeSchemaPadDimension))]
    [MessagePack.Union(18, typeof(MessagePackSerializeSchemaFreeDimension))]
    [MessagePack.Union(19, typeof(MessagePackSerializeSchemaRectangleDimension))]
    [MessagePack.Union(20, typeof(MessagePackSerializeSchemaArrowText))]

    [MessagePack.Union(21, typeof(MessagePackSerializeSchemaAbstractPad))]
    [MessagePack.Union(22, typeof(MessagePackSerializeSchemaRoundPad))]
    [MessagePack.Union(23, typeof(MessagePackSerializeSchemaSquarePad))]
    [MessagePack.Union(24, typeof(MessagePackSerializeSchemaDonutPad))]
    [MessagePack.Union(25, typeof(MessagePackSerializeSchemaOblongPad))]
    [MessagePack.Union(26, typeof(MessagePackSerializeSchemaRectanglePad))]
    [MessagePack.Union(27, typeof(MessagePackSerializeSchemaOctagonPad))]
    [MessagePack.Union(28, typeof(MessagePackSerializeSchemaCustomPad))]
    [MessagePack.Union(29, typeof(MessagePackSerializeSchemaImitationPad))]

    [MessagePack.Union(30, typeof(MessagePackSerializeSchemaAbstractDrill))]
    [MessagePack.Union(31, typeof(MessagePackSerializeSchemaRoundDrill))]
    [MessagePack.Union(32, typeof(MessagePackSerializeSchemaSquareDrill))]
    [MessagePack.Union(33, typeof(MessagePackSerializeSchemaSlotDrill))]
    [MessagePack.Union(34, typeof(MessagePackSerializeSchemaRectangleDrill))]

    [MessagePack.Union(35, typeof(MessagePackSerializeSchemaPcbFootPrint))]
    [MessagePack.Union(36, typeof(MessagePackSerializeSchemaRoute))]
    [MessagePack.Union(37, typeof(MessagePackSerializeSchemaTangentRoute))]
    [MessagePack.Union(38, typeof(MessagePackSerializeSchemaBezierRoute))]
    [MessagePack.Union(39, typeof(MessagePackSerializeSchemaPolyRoute))]
    [MessagePack.Union(40, typeof(MessagePackSerializeSchemaAbstractVoid))]
    [MessagePack.Union(41, typeof(MessagePackSerializeSchemaAbstractCopper))]
    [MessagePack.Union(42, typeof(MessagePackSerializeSchemaDynamicCopper))]
    [MessagePack.Union(43, typeof(MessagePackSerializeSchemaStaticCopper))]
    [MessagePack.Union(44, typeof(MessagePackSerializeSchemaCutoutableVoid))]
    [MessagePack.Union(45, typeof(MessagePackSerializeSchemaPcbPolygon))]
    [MessagePack.Union(46, typeof(MessagePackSerializeSchemaRestrictedArea))]
    [MessagePack.Union(47, typeof(MessagePackSerializeSchemaBaseRestrictedArea))]
    [MessagePack.Union(48, typeof(MessagePackSerializeSchemaRouteRestrictedArea))]
    [MessagePack.Union(49, typeof(MessagePackSerializeSchemaComponentRestrictedArea))]
    [MessagePack.Union(50, typeof(MessagePackSerializeSchemaDrillRestrictedArea))]
    [MessagePack.Union(51, typeof(MessagePackSerializeSchemaHeightLimitArea))]
    [MessagePack.Union(52, typeof(MessagePackSerializeSchemaCutout))]
    [MessagePack.Union(53, typeof(MessagePackSerializeSchemaDesignRuleArea))]
    [MessagePack.Union(54, typeof(MessagePackSerializeSchemaAssemblyArea))]
    [MessagePack.Union(55, typeof(MessagePackSerializeSchemaRat))]
    [MessagePack.Union(56, typeof(MessagePackSerializeSchemaMeasure))]
    [MessagePack.Union(57, typeof(MessagePackSerializeSchemaPcbControlPoint))]
    [MessagePack.Union(58, typeof(MessagePackSerializeSchemaErrorMark))]
    [MessagePack.Union(59, typeof(MessagePackSerializeSchemaTearDrop))]
    [MessagePack.Union(60, typeof(MessagePackSerializeSchemaPanel))]
    [MessagePack.Union(61, typeof(MessagePackSerializeSchemaGeometryShape))]
    [MessagePack.Union(62, typeof(MessagePackSerializeSchemaFillingShape))]
    [MessagePack.Union(63, typeof(MessagePackSerializeSchemaPadStack))]
    [MessagePack.Union(64, typeof(MessagePackSerializeSchemaViaStack))]
    [MessagePack.Union(65, typeof(MessagePackSerializeSchemaPcbConnectionPoint))]
    [MessagePack.Union(66, typeof(MessagePackSerializeSchemaConcretePcbAbstractData))]
    public abstract class MessagePackSerializeSchemaPcbAbstractData : MessagePackSerializeSchemaPcbSerializableObject
    {
        // Key 1 is the only key this base declares, and the pad stack, connection point and
        // footprint schemas start their own keys at 2 so ID keeps key 1 in each of them. The
        // initializer restates the int default of 0.
        [MessagePack.Key(1)]
        public int ID { get; set; } = 0;
    }
}
