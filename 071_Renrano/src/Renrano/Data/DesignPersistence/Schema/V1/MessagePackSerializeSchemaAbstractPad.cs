/*
 * Defines the V1 MessagePack storage shape for pads: a base holding layer, layer type and an X/Y
 * offset, and one subclass per pad shape. The base declares its own layer fields at keys 2 and 3
 * instead of deriving from MessagePackSerializeSchemaAbstractLayerData. Shapes continue at key 6,
 * and values are read back by key position, so the numbers must stay fixed.
 */
using Renrano.Soap;

using MessagePack;
using MessagePack.Formatters;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaAbstractPad : MessagePackSerializeSchemaPcbAbstractData
    {
		[Key(2)]
		public int Layer { set; get; }
		[Key(3)]
		public string LayerType { set; get; }
		[Key(4)]
		public long OffsetX { set; get; }
		[Key(5)]
		public long OffsetY { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaImitationPad : MessagePackSerializeSchemaAbstractPad
    {
		[Key(6)]
		public long AdditionalSize { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaCustomPad : MessagePackSerializeSchemaAbstractPad
    {
		/// <summary>
		/// A custom pad keeps its outline as an array of
		/// MessagePackSerializeSchemaAbstractPathVertex elements under one key, and MessagePack
		/// writes a null array as nil.
		/// </summary>
		[Key(6)]
		public MessagePackSerializeSchemaAbstractPathVertex[] PathVertexes { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaRectanglePad : MessagePackSerializeSchemaAbstractPad
    {
		[Key(6)]
		public long Width { set; get; }
		[Key(7)]
		public long Height { set; get; }
		[Key(8)]
		public long RectRadius { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaOctagonPad : MessagePackSerializeSchemaRectanglePad
    {
		/// <summary>
		/// Because the octagon derives from the rectangle pad, it carries Width, Height and
		/// RectRadius at keys 6 to 8 and adds ChamferLength at key 9.
		/// </summary>
		[Key(9)]
		public long ChamferLength { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaOblongPad : MessagePackSerializeSchemaAbstractPad
    {
		[Key(6)]
		public long Width { set; get; }
		[Key(7)]
		public long Height { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaDonutPad : MessagePackSerializeSchemaAbstractPad
    {
		[Key(6)]
		public long Diameter { set; get; }
		[Key(7)]
		public long InnerDiameter { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaSquarePad : MessagePackSerializeSchemaAbstractPad
    {
		[Key(6)]
		public long Diameter { set; get; }
		[Key(7)]
		public long RectRadius { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaRoundPad : MessagePackSerializeSchemaAbstractPad
    {
		[Key(6)]
		public long Diameter { set; get; }
	}
}
