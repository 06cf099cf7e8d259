using System;
using System.Collections.Generic;
using Renrano.Data.Interface;
using static Renrano.Data.Interface.SchemaType;

namespace Renrano.Data
{
	/// <summary>
	/// Stores the keyword-to-attribute map of KeywordAttributeMappingSettingModel.
	/// </summary>
	[QMessagePackDtoMetadata(MPackSettingKeywordAttrMapping)]
	public class KeywordAttributeMappingDto : IDto
	{
		public Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair> Map;

		/// <summary>
		/// Starts with an empty map, so a fresh instance never exposes a null Map.
		/// </summary>
		internal KeywordAttributeMappingDto() : base()
		{
			Map = new Dictionary<KeyAttrMappingItem.Keyword, KeywordAttributePair>();
		}

		internal KeywordAttributeMappingDto(KeywordAttributeMappingSettingModel a)
		{
			// The dictionary is shared with the model, so edits to either affect both.
			this.Map = a.Map;
		}

		public SchemaType SchemaType => MPackSettingKeywordAttrMapping;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
		public System.Type SourceModelType => typeof(KeywordAttributeMappingSettingModel);
	}
}
