/*
 * Defines the V1 MessagePack storage shape for drill holes: a base holding plating and plus and
 * minus tolerances, and one subclass per hole shape adding its size fields. Properties are written
 * by integer key, so the base uses keys 2 to 4 and every shape continues at 5, and these numbers
 * must not change once files exist.
 */
using Renrano.Soap;

using MessagePack;
using MessagePack.Formatters;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaAbstractDrill : MessagePackSerializeSchemaPcbAbstractData
    {
		[Key(2)]
		public bool Plated { set; get; }
		[Key(3)]
		public long PlusTolerance { set; get; }
		[Key(4)]
		public long MinusTolerance { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaRectangleDrill : MessagePackSerializeSchemaAbstractDrill
    {
		[Key(5)]
		public long Width { set; get; }
		[Key(6)]
		public long Height { set; get; }
		[Key(7)]
		public long RectRadius { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaSlotDrill : MessagePackSerializeSchemaAbstractDrill
    {
		[Key(5)]
		public long Width { set; get; }
		[Key(6)]
		public long Height { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaSquareDrill : MessagePackSerializeSchemaAbstractDrill
    {
		/// <summary>
		/// Square and round drills both keep Diameter at key 5, and the square one adds a corner
		/// radius at key 6.
		/// </summary>
		[Key(5)]
		public long Diameter { set; get; }
		[Key(6)]
		public long RectRadius { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaRoundDrill : MessagePackSerializeSchemaAbstractDrill
    {
		[Key(5)]
		public long Diameter { set; get; }
	}
}
