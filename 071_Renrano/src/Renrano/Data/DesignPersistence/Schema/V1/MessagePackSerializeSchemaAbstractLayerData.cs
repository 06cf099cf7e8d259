/*
 * Adds a layer number and a layer type string at keys 2 and 3, which every layer-bound schema in
 * this folder inherits.
 */
using MessagePack;
using MessagePack.Formatters;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaAbstractLayerData : MessagePackSerializeSchemaPcbAbstractData
    {
		[Key(2)]
		public int Layer { set; get; }
		[Key(3)]
		public string LayerType { set; get; }
	}
}
