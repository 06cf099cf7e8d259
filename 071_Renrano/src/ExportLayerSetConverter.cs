/*
 * Maps one export layer entry, made of LayerNo, LayerType and InnerLayerType, to and from the V2
 * schema record that PcbExportLayerSettingConverter uses for each element.
 */
using System;
using Renrano.Data;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;
using Renrano.Utility.Debug;

internal sealed class ExportLayerSetConverter : ISchemaInnerConverter<MessagePackSerializeSchemaExportLayerSet, ExportLayerSet>, ISchemaConverter
{
	private static readonly ExportLayerSetConverter instance = new();

	internal static ExportLayerSetConverter GetInstance()
	{
		return instance;
	}

	public MessagePackSerializeSchemaExportLayerSet Convert(ExportLayerSet item)
	{
		if(item is not null)
		{
			return new()
			{
				Version = 2,
				LayerNo = item.LayerNo,
				LayerType = item.LayerType,
				InnerLayerType = item.InnerLayerType
			};
		}
		else
		{
			return null!;
		}
	}

	public ExportLayerSet Convert(MessagePackSerializeSchemaExportLayerSet item)
	{
		if(item is not null)
		{
			return new()
			{
				LayerNo = item.LayerNo,
				LayerType = item.LayerType,
				InnerLayerType = item.InnerLayerType
			};
		}
		else
		{
			return null!;
		}
	}
}
