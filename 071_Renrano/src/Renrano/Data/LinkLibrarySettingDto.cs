using Renrano.Data.Interface;
using System;
using System.Collections.Generic;
using static Renrano.Data.Interface.SchemaType;

namespace Renrano.Data
{
	/// <summary>
	/// Carries the options used when linking a library.
	/// </summary>
	[QMessagePackDtoMetadata(MPackSettingLinkLibrary)]
	public class LinkLibrarySettingDto : IDto
	{
		internal string SelectedUpdateArea;
		internal bool SelectedUpdateAttribute;
		internal bool SelectedUpdateSymbol;
		internal List<string> ExcludeRefs;
		internal bool SelectedExcludeRefHead;
		internal bool SelectedIsKeepFootprintAssign;
		internal bool SelectedIsKeepPinAttribute;
		internal string SelectedLinkKey;
		internal string SelectedMappingAttribute;
		internal bool UseMappingAttribute;

		/// <summary>
		/// These defaults apply only to a new instance. The update and keep flags are on, and the
		/// link key and mapping attribute are empty with mapping disabled.
		/// </summary>
		internal LinkLibrarySettingDto() : base()
		{
			this.SelectedUpdateArea = string.Empty;
			this.SelectedUpdateAttribute = true;
			this.SelectedUpdateSymbol = true;
			this.ExcludeRefs = new List<string>();
			this.SelectedExcludeRefHead = true;
			this.SelectedIsKeepFootprintAssign = true;
			this.SelectedIsKeepPinAttribute = true;
			this.SelectedLinkKey = string.Empty;
			this.SelectedMappingAttribute = string.Empty;
			this.UseMappingAttribute = false;
		}

		internal LinkLibrarySettingDto(LinkLibrarySettingModel a) 
		{
			this.SelectedUpdateArea = a.SelectedUpdateArea;
			this.SelectedUpdateAttribute = a.SelectedUpdateAttribute;
			this.SelectedUpdateSymbol = a.SelectedUpdateSymbol;
			// The exclusion list is shared with the model, not copied.
			this.ExcludeRefs = a.ExcludeRefs;
			this.SelectedExcludeRefHead = a.SelectedExcludeRefHead;
			this.SelectedIsKeepFootprintAssign = a.SelectedIsKeepFootprintAssign;
			this.SelectedIsKeepPinAttribute = a.SelectedIsKeepPinAttribute;
			this.SelectedLinkKey = a.SelectedLinkKey;
			// The mapping attribute is copied even when UseMappingAttribute is false.
			this.SelectedMappingAttribute = a.SelectedMappingAttribute;
			this.UseMappingAttribute = a.UseMappingAttribute;
		}

		public SchemaType SchemaType => MPackSettingLinkLibrary;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
		public System.Type SourceModelType => typeof(LinkLibrarySettingModel);
	}
}
