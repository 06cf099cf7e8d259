/*
 * Defines the V1 MessagePack storage shape for dimension annotations. A shared base holds the
 * text, line, arrow, digit and tolerance settings, and each dimension kind has a subclass that
 * adds what it points at. Every property carries an integer Key, so MessagePack writes the object
 * as an array indexed by that key and reads it back by position, not by name. The base uses keys 4
 * to 23 after the layer keys it inherits, and every subclass continues at 24. Changing or reusing
 * a number therefore breaks the reading of files already written.
 */
using Renrano.Soap;

using MessagePack;
using MessagePack.Formatters;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaAbstractDimension : MessagePackSerializeSchemaAbstractLayerData
    {
		/// <summary>
		/// Key 4 follows the layer keys 2 and 3 inherited from
		/// MessagePackSerializeSchemaAbstractLayerData, and keys must stay unique across the whole
		/// inheritance chain.
		/// </summary>
		[Key(4)]
		public string FontName { set; get; }
		[Key(5)]
		public long TextSizeX { set; get; }
		[Key(6)]
		public long TextSizeY { set; get; }
		[Key(7)]
		public long TextPitch { set; get; }
		[Key(8)]
		public long TextLineThickness { set; get; }
		[Key(9)]
		public long DimensionLineThickness { set; get; }
		[Key(10)]
		public long RelativePointX { set; get; }
		[Key(11)]
		public long RelativePointY { set; get; }
		/// <summary>
		/// From here on, style choices such as alignment, angle, arrow and zero suppression are
		/// kept as strings rather than numeric codes.
		/// </summary>
		[Key(12)]
		public string TextAlignType { set; get; }
		[Key(13)]
		public string TextAngleType { set; get; }
		[Key(14)]
		public string ArrowAlignType { set; get; }
		[Key(15)]
		public string ArrowType { set; get; }
		[Key(16)]
		public int DisplayDigit { set; get; }
		[Key(17)]
		public string ZeroSuppressionType { set; get; }
		[Key(18)]
		public string Header { set; get; }
		[Key(19)]
		public string Footer { set; get; }
		[Key(20)]
		public long ArrowSize { set; get; }
		/// <summary>
		/// Tolerances are stored as strings, unlike the long-valued sizes above, and
		/// ToleranceTextScale is the only double in the base.
		/// </summary>
		[Key(21)]
		public string UpperTolerance { set; get; }
		[Key(22)]
		public string LowerTolerance { set; get; }
		[Key(23)]
		public double ToleranceTextScale { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaArrowText : MessagePackSerializeSchemaAbstractDimension
    {
		/// <summary>
		/// Sibling subclasses each start at key 24 on their own. The same number can mean different
		/// fields in different types, because each type is read with its own layout.
		/// </summary>
		[Key(24)]
		public long StartPointX { set; get; }
		[Key(25)]
		public long StartPointY { set; get; }
		[Key(26)]
		public string Text { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaRectangleDimension : MessagePackSerializeSchemaAbstractDimension
    {
		[Key(24)]
		public string PadDimensionType { set; get; }
		[Key(25)]
		public int TargetID { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaFreeDimension : MessagePackSerializeSchemaAbstractDimension
    {
		[Key(24)]
		public string LengthDimensionType { set; get; }
		[Key(25)]
		public long StartPointX { set; get; }
		[Key(26)]
		public long StartPointY { set; get; }
		[Key(27)]
		public long EndPointX { set; get; }
		[Key(28)]
		public long EndPointY { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaPadDimension : MessagePackSerializeSchemaAbstractDimension
    {
		/// <summary>
		/// Keys 24 and 25 match MessagePackSerializeSchemaRectangleDimension in name and type, and
		/// keys 26 and 27 add the target's layer and layer type.
		/// </summary>
		[Key(24)]
		public string PadDimensionType { set; get; }
		[Key(25)]
		public int TargetID { set; get; }
		[Key(26)]
		public int TargetLayer { set; get; }
		[Key(27)]
		public string TargetLayerType { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaLengthDimension : MessagePackSerializeSchemaAbstractDimension
    {
		[Key(24)]
		public string LengthDimensionType { set; get; }
		[Key(25)]
		public int TargetID { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaAngleDimension : MessagePackSerializeSchemaAbstractDimension
    {
		[Key(24)]
		public int TargetID1 { set; get; }
		[Key(25)]
		public string TargetPointType1 { set; get; }
		[Key(26)]
		public int TargetID2 { set; get; }
		[Key(27)]
		public string TargetPointType2 { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaCornerRDimension : MessagePackSerializeSchemaAbstractDimension
    {
		[Key(24)]
		public int TargetID { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaCornerCDimension : MessagePackSerializeSchemaAbstractDimension
    {
		[Key(24)]
		public int TargetID { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaCircleDimension : MessagePackSerializeSchemaAbstractDimension
    {
		[Key(24)]
		public int TargetID { set; get; }
		[Key(25)]
		public string CircleDimensionType { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaDistanceDimension : MessagePackSerializeSchemaAbstractDimension
    {
		/// <summary>
		/// This is the widest subclass, reaching key 32: it holds two targets, each with its own
		/// point type, layer and layer type.
		/// </summary>
		[Key(24)]
		public string LengthDimensionType { set; get; }
		[Key(25)]
		public int TargetID1 { set; get; }
		[Key(26)]
		public string TargetPointType1 { set; get; }
		[Key(27)]
		public int TargetID2 { set; get; }
		[Key(28)]
		public string TargetPointType2 { set; get; }
		[Key(29)]
		public int TargetLayer1 { set; get; }
		[Key(30)]
		public string TargetLayerType1 { set; get; }
		[Key(31)]
		public int TargetLayer2 { set; get; }
		[Key(32)]
		public string TargetLayerType2 { set; get; }
	}
}
