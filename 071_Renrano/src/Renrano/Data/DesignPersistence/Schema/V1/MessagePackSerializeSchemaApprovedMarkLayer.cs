/*
 * Editable layer with no fields of its own, written under union tag 5 of the editable layer base.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaApprovedMarkLayer : MessagePackSerializeSchemaEditableLayer
	{
	}
}
