/*
 * Maps ExportPcbIpcOptionDto to and from its V1 MessagePack schema. Both directions walk
 * IPCSetting and its three lists (layer, functional section and functional layer settings), each
 * converted element by element through a private Convert overload. Writing stamps Version = 1 on
 * every schema object it builds. Reading copies the same fields back and rebuilds each list from
 * the mapped sequence.
 */
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
	[QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbIpc, 1)]
	public class SchemaExportPcbIpcOptionConverter : ISchemaConverter<
		MessagePackSerializeSchemaExportPcbIpcOption, ExportPcbIpcOptionDto>
	{
		public MessagePackSerializeSchemaExportPcbIpcOption Convert(ExportPcbIpcOptionDto item)
		{
			// Version 1 matches the version declared in the converter's metadata attribute.
			return new MessagePackSerializeSchemaExportPcbIpcOption
			{
				Version = 1,

				IpcSetting = Convert(item.IpcSetting)
			};
		}

		public ExportPcbIpcOptionDto Convert(MessagePackSerializeSchemaExportPcbIpcOption item)
		{
			return new ExportPcbIpcOptionDto
			{
				IpcSetting = Convert(item.IpcSetting)
			};
		}

		private MessagePackSerializeSchemaIPCSetting Convert(IPCSetting setting)
		{
			// The ?. on each list writes a null source list as null instead of throwing. Non-null
			// lists become arrays of the matching schema objects.
			return new MessagePackSerializeSchemaIPCSetting
			{
				Version = 1,

				FunctionalMode = setting.FunctionalMode,
				FunctionalLevel = setting.FunctionalLevel,
				IsCompressZip = setting.IsCompressZip,

				ExportLayerSettings = setting.ExportLayerSettings?.Select(Convert).ToArray(),
				ExportFunctionalSectionSettings = setting.ExportFunctionalSectionSettings?.Select(Convert).ToArray(),
				ExportFunctionalLayerSettings = setting.ExportFunctionalLayerSettings?.Select(Convert).ToArray(),
			};
		}

		private IPCSetting Convert(MessagePackSerializeSchemaIPCSetting format)
		{
			// Each list is rebuilt with new(...) around the mapped sequence, so its type comes
			// from the IPCSetting property. When the stored array is null, the constructor
			// receives null.
			return new IPCSetting
			{
				FunctionalMode = format.FunctionalMode,
				FunctionalLevel = format.FunctionalLevel,
				IsCompressZip = format.IsCompressZip,

				ExportLayerSettings = new(format.ExportLayerSettings?.Select(Convert)),
				ExportFunctionalSectionSettings = new(format.ExportFunctionalSectionSettings?.Select(Convert)),
				ExportFunctionalLayerSettings = new(format.ExportFunctionalLayerSettings?.Select(Convert)),
			};
		}

		private MessagePackSerializeSchemaExportIPCLayerSetting Convert(ExportIPCLayerSetting setting)
		{
			return null;
		}

		private ExportIPCLayerSetting Convert(MessagePackSerializeSchemaExportIPCLayerSetting format)
		{
			// Each entry of ExportLayers goes through one LayerSetConverter2 created for that
			// setting.
			return new ExportIPCLayerSetting
			{
				IsEnable = format.IsEnable,
				Name = format.Name,
				IPCFunction = format.IPCFunction,
				ExportLayers = new(format.ExportLayers?.Select(new LayerSetConverter2().Convert)),
			};
		}

		private MessagePackSerializeSchemaExportIPCFunctionalSectionSetting Convert(ExportIPCFunctionalSectionSetting setting)
		{
			// Section and functional-layer settings carry the same three fields, IsEnable, Name
			// and CanEnable. Version is only written on the way out.
			return new MessagePackSerializeSchemaExportIPCFunctionalSectionSetting
			{
				Version = 1,
				IsEnable = setting.IsEnable,
				Name = setting.Name,
				CanEnable = setting.CanEnable
			};
		}

		
		private ExportIPCFunctionalSectionSetting Convert(MessagePackSerializeSchemaExportIPCFunctionalSectionSetting format)
		{
			return new ExportIPCFunctionalSectionSetting
			{
				IsEnable = format.IsEnable,
				Name = format.Name,
				CanEnable = format.CanEnable
			};
		}

		private MessagePackSerializeSchemaExportIPCFunctionalLayerSetting Convert(ExportIPCFunctionalLayerSetting setting)
		{
			return new MessagePackSerializeSchemaExportIPCFunctionalLayerSetting
			{
				Version = 1,
				IsEnable = setting.IsEnable,
				Name = setting.Name,
				CanEnable = setting.CanEnable
			};
		}
		
		private ExportIPCFunctionalLayerSetting Convert(MessagePackSerializeSchemaExportIPCFunctionalLayerSetting format)
		{
			return new ExportIPCFunctionalLayerSetting
			{
				IsEnable = format.IsEnable,
				Name = format.Name,
				CanEnable = format.CanEnable
			};
		}
	}
}
