/*
 * Layer record that derives directly from the abstract layer, adds no fields and is not among the
 * editable layer union cases.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaSystemLayer : MessagePackSerializeSchemaAbstractLayer
	{
	}
}
