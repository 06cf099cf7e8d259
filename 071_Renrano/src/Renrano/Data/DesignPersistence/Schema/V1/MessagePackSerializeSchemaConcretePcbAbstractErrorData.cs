/*
 * Error entry with only the base's keys 1 to 5, written under union tag 3 of the error data base.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
	[MessagePackObject(false)]
	public class MessagePackSerializeSchemaConcretePcbAbstractErrorData : MessagePackSerializeSchemaPcbAbstractErrorData
	{
	}
}
