using Renrano.Data.Interface;
using System;

namespace Renrano.Data
{
	/// <summary>
	/// Carries the custom and inner layer sets of LayerStackModel for MessagePack storage.
	/// </summary>
	[QMessagePackDtoMetadata(SchemaType.MPackLayerStack)]
	public class LayerStackDto : IDto
	{
		public System.Type SourceModelType => typeof(LayerStackModel);
		public SchemaType SchemaType => SchemaType.MPackLayerStack;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;

		#region LayerStackModel対応分
		public ILayerSet[] TopCustomLayers { get; set; } = null;
		public ILayerSet[] BottomCustomLayers { get; set; } = null;
		public ILayerSet[] OtherCustomLayers { get; set; } = null;

		public IInnerLayerArg[] InnerLayers { get; set; } = null;
		#endregion

		public LayerStackDto(LayerStackModel model)
		{
			#region LayerStackModel対応分
			// All four arrays are assigned by reference, so the DTO and the model see the same
			// arrays.
			TopCustomLayers = model.TopCustomLayers;
			BottomCustomLayers = model.BottomCustomLayers;
			OtherCustomLayers = model.OtherCustomLayers;
			InnerLayers = model.InnerLayers;
			#endregion
		}

		public LayerStackDto()
		{
		}
	}
}
