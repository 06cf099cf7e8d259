using Renrano.Data.Interface;
using System;
using System.Linq;
using static Renrano.Data.Interface.SchemaType;

namespace Renrano.Data
{

	/// <summary>
	/// Holds the snapshot images of PcbImageSnapModel for MessagePack storage.
	/// </summary>
	[QMessagePackDtoMetadata(MPackSettingPcbImageSnap)]
	public class PcbImageSnapDto : IDto
	{
		private PcbImageSnapImage[] _pcbImageSnapImages;
		public PcbImageSnapImage[] PcbImageSnapImages
		{
			get => _pcbImageSnapImages;
			set => _pcbImageSnapImages = value;
		}
		
		internal PcbImageSnapDto() : base()
		{
		}

		public PcbImageSnapDto(PcbImageSnapModel model)
		{
			// The model is enumerable, and ToArray takes a copy of its current images.
			PcbImageSnapImages = model.ToArray();
		}

		public SchemaType SchemaType => MPackSettingPcbImageSnap;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
		public System.Type SourceModelType => typeof(PcbImageSnapModel);
	}
}
