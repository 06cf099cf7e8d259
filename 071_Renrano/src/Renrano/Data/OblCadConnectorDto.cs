using System;
using Renrano.Data.Interface;
using Renrano.Utility;
using static Renrano.Data.Interface.SchemaType;

namespace Renrano.Data
{
	/// <summary>
	/// Carries the interface entries of OblCadConnectorSettingModel.
	/// </summary>
	[QMessagePackDtoMetadata(MPackSettingOblCadConnector)]
	public class OblCadConnectorDto : IDto
	{
		public SchemaType SchemaType => MPackSettingOblCadConnector;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
		public System.Type SourceModelType => typeof(OblCadConnectorSettingModel);

		public OblCadConnectorInterfaceData[] Interfaces { get; set; }

		internal OblCadConnectorDto() :base()
		{
			// Starts with an empty array, so a fresh instance has no null Interfaces.
			Interfaces = new OblCadConnectorInterfaceData[0];
		}

		internal OblCadConnectorDto(OblCadConnectorSettingModel a)
		{
			// The array is shared with the model, not copied.
			this.Interfaces = a.Interfaces;
		}
	}
}
