using Renrano.Data.Interface;
using Renrano.Data.Web;
using System;

namespace Renrano.Data
{
	/// <summary>
	/// Holds the frame attribute names of FrameAttributesModel for MessagePack storage.
	/// </summary>
	[QMessagePackDtoMetadata(SchemaType.MPackFrameAttributes)]
	public class FrameAttributesDto : IDto
	{
		public System.Type SourceModelType => typeof(FrameAttributesModel);
		public SchemaType SchemaType => SchemaType.MPackFrameAttributes;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

		#region FrameAttributesModel対応分
		public string[] Attributes { get; set; } = null;
		#endregion

		public FrameAttributesDto(FrameAttributesModel model)
		{
			#region FrameAttributesModel対応分
			// The array reference is shared with the model, so later edits to its elements show up
			// here.
			Attributes = model.Attributes;
			#endregion
		}

		public FrameAttributesDto()
		{
		}
	}
}
