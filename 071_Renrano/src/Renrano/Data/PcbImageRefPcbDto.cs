using Renrano.Data.Interface;
using System;
using System.Linq;
using static Renrano.Data.Interface.SchemaType;

namespace Renrano.Data
{

	/// <summary>
	/// This DTO has no MessagePack metadata attribute, and SerializeType below selects the legacy
	/// zip stream format.
	/// </summary>
	public class PcbImageRefPcbDto : IDto
	{
		private SchemaPcbImageFileDto[] _fileDtos;
		public SchemaPcbImageFileDto[] FileDtos
		{
			get => _fileDtos;
			set => _fileDtos = value;
		}

		internal PcbImageRefPcbDto() : base()
		{
		}

		public PcbImageRefPcbDto(PcbImageRefPcbModel model)
		{
			// Wraps each PCB file model in its own file DTO, keeping the order. A null
			// PcbFileModels throws here.
			FileDtos = model.PcbFileModels.Select(a => new SchemaPcbImageFileDto(a)).ToArray();
		}

		public SchemaType SchemaType => LegacySchemaSettingRefPcbSnap;
		public SerializeStrategyType SerializeType => SerializeStrategyType.LegacyZipStream;
		public System.Type SourceModelType => typeof(PcbImageRefPcbModel);
	}
}
