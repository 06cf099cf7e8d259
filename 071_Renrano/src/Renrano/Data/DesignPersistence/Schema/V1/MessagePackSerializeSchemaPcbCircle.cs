/*
 * Stores circles and arcs on a layer. The arc subclass reuses the circle's centre, radius,
 * thickness and line type at keys 4 to 8 and adds its endpoints and direction from key 9 on.
 */
using Renrano.Soap;

using MessagePack;
using MessagePack.Formatters;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbCircle : MessagePackSerializeSchemaAbstractLayerData
    {
		[Key(4)]
		public long CenterX { set; get; }
		[Key(5)]
		public long CenterY { set; get; }
		[Key(6)]
		public long Radius { set; get; }
		[Key(7)]
		public long LineThickness { set; get; }
		[Key(8)]
		public string LineType { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbArc : MessagePackSerializeSchemaPcbCircle
    {
		[Key(9)]
		public long StartPointX { set; get; }
		[Key(10)]
		public long StartPointY { set; get; }
		[Key(11)]
		public long EndPointX { set; get; }
		[Key(12)]
		public long EndPointY { set; get; }
		/// <summary>
		/// The direction flag is needed because the centre and the two endpoints alone leave open
		/// which of the two possible arcs is meant.
		/// </summary>
		[Key(13)]
		public bool IsClockwise { set; get; }
	}
}
