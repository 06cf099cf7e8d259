/*
 * Stores layer text and attribute text in V1 MessagePack form. Each field is read back by its
 * integer key, not by declaration order, so PointY at key 15 pairs with PointX at key 6 even
 * though the two sit apart.
 */
using System;
using Renrano.Soap;

using MessagePack;
using MessagePack.Formatters;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbText : MessagePackSerializeSchemaAbstractLayerData
    {
		[Key(4)]
		public string Content { set; get; }
		[Key(5)]
		public string FontName { set; get; }
		[Key(6)]
		public long PointX { set; get; }
		[Key(7)]
		public long TextSizeX { set; get; }
		[Key(8)]
		public long TextSizeY { set; get; }
		[Key(9)]
		public long Angle { set; get; }
		[Key(10)]
		public long LineThickness { set; get; }
		[Key(11)]
		public bool IsMirror { set; get; }
		[Key(12)]
		public bool Italic { set; get; }
		[Key(13)]
		public string TextType { set; get; }
		[Key(14)]
		public long TextPitch { set; get; }
		[Key(15)]
		public long PointY { set; get; }
		[Key(16)]
		public string Align { set; get; }
		[Key(17)]
		public bool IsReversal { set; get; }
		[Key(18)]
		public bool IsTextLocked { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbAttributeText : MessagePackSerializeSchemaPcbText
    {
		/// <summary>
		/// The attribute subclass continues at key 19, after the text keys, and adds the attribute,
		/// its visibility and a path.
		/// </summary>
		[Key(19)]
		public string Attribute { set; get; }
		[Key(20)]
		public bool Visible { set; get; }
		[Key(21)]
		public string Path { set; get; }
	}
}
