using Renrano.Data.Interface;
using System;
using System.Collections.Generic;
using static Renrano.Data.Interface.SchemaType;

namespace Renrano.Data
{
	/// <summary>
	/// Carries board attributes and the update-compare flag of BoardInfoSettingModel.
	/// </summary>
	[QMessagePackDtoMetadata(MPackSettingBoardInfo)]
	public class BoardInfoDto : IDto
	{
		internal bool IsUpdateCompareOperation;
		internal HashSet<PcbLinkedBoardAttributeBase> PcbLinkedAttributes;
		internal HashSet<CustomBoardAttribute> UserAttributes;

		/// <summary>
		/// Starts with empty sets and the flag cleared.
		/// </summary>
		internal BoardInfoDto() : base()
		{
			this.PcbLinkedAttributes = new HashSet<PcbLinkedBoardAttributeBase>();
			this.UserAttributes = new HashSet<CustomBoardAttribute>();
			this.IsUpdateCompareOperation = false;
		}

		internal BoardInfoDto(BoardInfoSettingModel a)
		{
			// Both sets are shared with the model, not copied.
			this.PcbLinkedAttributes = a.PCBLinkedAttributes;
			this.UserAttributes = a.UserAttributes;
			// The field starts false, so the OR-assignment just takes over the model's value.
			this.IsUpdateCompareOperation |= a.IsUpdateCompareOperation;
		}

		public SchemaType SchemaType => MPackSettingBoardInfo;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
		public System.Type SourceModelType => typeof(BoardInfoSettingModel);
	}
}
