/*
 * Converts the list of export layers attached to a PCB image, converting each element with
 * ExportLayerSetConverter.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;

internal sealed class PcbExportLayerSettingConverter : ISchemaInnerConverter<MessagePackSerializeSchemaPcbExportLayerSetting, PcbExportLayerSetting>, ISchemaConverter
{
	private static readonly PcbExportLayerSettingConverter instance = new();

	internal static PcbExportLayerSettingConverter GetInstance()
	{
		return instance;
	}

	public MessagePackSerializeSchemaPcbExportLayerSetting Convert(PcbExportLayerSetting item)
	{
		if(item is not null)
		{
			return new()
			{
				Version = 2,
				Layers = item.Layers?.Select(ExportLayerSetConverter.GetInstance().Convert).ToArray()
			};
		}
		else
		{
			return null!;
		}
	}

	public PcbExportLayerSetting Convert(MessagePackSerializeSchemaPcbExportLayerSetting item)
	{
		if(item is not null)
		{
			return new()
			{
				Layers = new RaiseEventList<ExportLayerSet>(item.Layers?.Select(ExportLayerSetConverter.GetInstance().Convert) ?? Enumerable.Empty<ExportLayerSet>())
			};
		}
		else
		{
			return null!;
		}
	}
}
