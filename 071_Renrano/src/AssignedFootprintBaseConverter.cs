/*
 * Maps a polymorphic footprint assignment to and from its MessagePack schema form. It switches on
 * the runtime type and hands each known subtype to that subtype's shared converter. Encoding has a
 * fallback that writes a concrete base schema carrying only name and path, and decoding has no
 * such fallback. Input that matches no case on either side ends in Setting.Break and a null
 * result.
 */
using System;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Debug;

internal sealed class AssignedFootprintBaseConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbAssignedFootprintBase, AssignedFootprintBase>
{
	public MessagePackSerializeSchemaPcbAssignedFootprintBase Convert(AssignedFootprintBase item)
	{
		switch (item)
		{
			// AssignedIPCFootprint is tested before AssignedFootprint, so an object that matches
			// both patterns is encoded as the IPC schema.
			case AssignedIPCFootprint obj:
				return AssignedIpcFootprintConverter.GetInstance().Convert(obj);

			case AssignedFootprint obj:
				return AssignedFootprintSchemaConverter.GetInstance().Convert(obj);

			default:
				if (!(item is null))
				{
					return new MessagePackSerializeSchemaConcretePcbAssignedFootprintBase()
					{
						Version = 1,
						FootPrintName = item.FootPrintName,
						FootPrintPath = item.FootPrintPath,
					};
				}

				// This code should not be reachable.
				Setting.Break();
				return null;
		}
	}

	public AssignedFootprintBase Convert(MessagePackSerializeSchemaPcbAssignedFootprintBase item)
	{
		switch (item)
		{
			case MessagePackSerializeSchemaPcbAssignedIPCFootprint msgIPC:
				return AssignedIpcFootprintConverter.GetInstance().Convert(msgIPC);

			case MessagePackSerializeSchemaPcbAssignedFootprint msg:
				return AssignedFootprintSchemaConverter.GetInstance().Convert(msg);

			default:
				// This code should not be reachable.
				Setting.Break();
				return null;
		}
	}

	internal static AssignedFootprintBaseConverter GetInstance() => _msgPcbAssignedFootprintSchemaConverter;

	private static readonly AssignedFootprintBaseConverter _msgPcbAssignedFootprintSchemaConverter = new AssignedFootprintBaseConverter();
}
