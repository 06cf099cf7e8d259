using Renrano.Data.Interface;
using System;
using System.Collections.Generic;
using static Renrano.Data.Interface.SchemaType;

namespace Renrano.Data
{
	/// <summary>
	/// Carries revision history records, columns, comparison attributes and the compare option.
	/// </summary>
	[QMessagePackDtoMetadata(MPackSettingRevisionHistory)]
	public class RevisionHistoryDto : IDto
	{
		internal List<string> RevisionComparisonAttributes;
		internal List<RevisionRecord> Records;
		internal List<AbstractRevisionColumn> Column;
		internal RevisionCompareOption CompareOption;

		/// <summary>
		/// The lists start empty, and CompareOption stays at its default value.
		/// </summary>
		internal RevisionHistoryDto() : base()
		{
			RevisionComparisonAttributes = new List<string>();
			Records = new List<RevisionRecord>();
			Column = new List<AbstractRevisionColumn>();
		}

		internal RevisionHistoryDto(RevisionHistorySettingModel a)
		{
			// All three lists are shared with the model, so changes made later to the model's
			// lists show up here too.
			this.RevisionComparisonAttributes = a.RevisionComparisonAttributes;
			this.Records = a.Records;
			this.Column = a.Column;
			this.CompareOption = a.CompareOption;
		}

		public SchemaType SchemaType => MPackSettingRevisionHistory;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
		public System.Type SourceModelType => typeof(RevisionHistorySettingModel);
	}
}
