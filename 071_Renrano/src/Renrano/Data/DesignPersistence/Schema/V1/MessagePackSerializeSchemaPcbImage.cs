/*
 * Stores a placed image on a layer: its name, size, angle and position as numbers, and the image
 * data itself as a byte array that MessagePack writes in its binary format under key 10.
 */
using Renrano.Soap;

using MessagePack;
using MessagePack.Formatters;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaPcbImage : MessagePackSerializeSchemaAbstractLayerData
    {
		[Key(4)]
		public string Name { set; get; }
		[Key(5)]
		public long Width { set; get; }
		[Key(6)]
		public long Height { set; get; }
		[Key(7)]
		public long Angle { set; get; }
		[Key(8)]
		public long PointX { set; get; }
		[Key(9)]
		public long PointY { set; get; }
		[Key(10)]
		public byte[] HexBinary { set; get; }
	}
}
