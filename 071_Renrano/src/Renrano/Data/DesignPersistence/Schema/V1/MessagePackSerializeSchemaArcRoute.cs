/*
 * Stores an arc-shaped route on a layer as its centre, radius, line thickness, start and end
 * points, direction and net name, each under an integer MessagePack key from 4 to 13, after the
 * inherited layer keys.
 */
using Renrano.Soap;

using MessagePack;
using MessagePack.Formatters;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaArcRoute : MessagePackSerializeSchemaAbstractLayerData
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
		public long StartPointX { set; get; }
		[Key(9)]
		public long StartPointY { set; get; }
		[Key(10)]
		public long EndPointX { set; get; }
		[Key(11)]
		public long EndPointY { set; get; }
		[Key(12)]
		public bool IsClockwise { set; get; }
		[Key(13)]
		public string NetName { set; get; }
	}
}
