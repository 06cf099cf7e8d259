/*
 * Maps a PcbImageKey, made of PcbImageId and RefPcbID, to and from its V2 schema record; null maps
 * to null in both directions.
 */
using System;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;

internal sealed class PcbImageKeyConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbImageKey, PcbImageKey>, ISchemaConverter
{
	private static readonly PcbImageKeyConverter instance = new();

	internal static PcbImageKeyConverter GetInstance()
	{
		return instance;
	}

	public MessagePackSerializeSchemaPcbImageKey Convert(PcbImageKey item)
	{
		if(item is not null)
		{
			return new()
			{
				Version = 2,
				PcbImageId = item.PcbImageId,
				RefPcbID = item.RefPcbID
			};
		}
		else
		{
			return null!;
		}
	}

	public PcbImageKey Convert(MessagePackSerializeSchemaPcbImageKey item)
	{
		if(item is not null)
		{
			return new()
			{
				PcbImageId = item.PcbImageId,
				RefPcbID = item.RefPcbID
			};
		}
		else
		{
			return null!;
		}
	}
}
