/*
 * Adds Bezier and tangent variants on top of MessagePackSerializeSchemaRoute, both starting their
 * own keys at 9.
 */
using Renrano.Soap;

using MessagePack;
using MessagePack.Formatters;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaBezierRoute : MessagePackSerializeSchemaRoute
    {
		[Key(9)]
		public long ContactPointX1 { set; get; }
		[Key(10)]
		public long ContactPointY1 { set; get; }
		/// <summary>
		/// Key 11 holds ContactPointY2 and key 12 holds ContactPointX2, the reverse of the first
		/// point's X-then-Y order, and swapping them would misread stored files.
		/// </summary>
		[Key(11)]
		public long ContactPointY2 { set; get; }
		[Key(12)]
		public long ContactPointX2 { set; get; }
	}
    [MessagePackObject]
    public class MessagePackSerializeSchemaTangentRoute : MessagePackSerializeSchemaRoute
    {
		[Key(9)]
		public long LineEndThickness { set; get; }
	}
}
