using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
	/// <summary>
	/// Wraps the PCB export layer setting of ExportLayersModel for MessagePack storage.
	/// </summary>
	[QMessagePackDtoMetadata(SchemaType.MPackExportLayers)]
	public class ExportLayersDto : IDto
	{
		public System.Type SourceModelType => typeof(ExportLayersModel);
		public SchemaType SchemaType => SchemaType.MPackExportLayers;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

		#region ExportLayersModel対応分
		public PcbExportLayerSetting PcbExportLayerSetting { get; set; } = null;

		#endregion

		public ExportLayersDto(ExportLayersModel model)
		{
			#region ExportLayersModel対応分
			// The setting object is shared with the model, not copied.
			PcbExportLayerSetting = model.PcbExportLayerSetting;
			#endregion
		}

		public ExportLayersDto()
		{
		}
	}
}
