using Renrano.Data.Interface;
using System;
using System.Collections.Generic;
using static Renrano.Data.Interface.SchemaType;

namespace Renrano.Data
{
	/// <summary>
	/// Carries the options of a library reload.
	/// </summary>
	[QMessagePackDtoMetadata(MPackSettingReloadLibrary)]
	public class ReloadLibrarySettingDto : IDto
	{
		internal string SelectedAxisType;
		internal string SelectedUpdateArea;
		internal bool SelectedUpdateAttribute;
		internal bool SelectedUpdateSymbol;
		internal List<string> ExcludeRefs;
		internal List<string> ExcludeAttributes;
		internal bool SelectedExcludeRefHead;
		internal bool SelectedIsKeepFootprintAssign;
		internal bool SelectedIsKeepPinAttribute;
		internal bool SelectedKeepUnApprovedLatest;
		internal string SelectedSourceDB;
		internal bool SourceIsLibraryCache;
		internal bool SourceIsDatabase;

		/// <summary>
		/// These defaults take effect only on a newly created instance. The axis type is "id", all
		/// update and keep flags except KeepUnApprovedLatest are on, and the source is the database
		/// rather than the library cache.
		/// </summary>
		internal ReloadLibrarySettingDto() : base()
		{
			this.SelectedAxisType = "id";
			this.SelectedUpdateArea = string.Empty;
			this.SelectedUpdateAttribute = true;
			this.SelectedUpdateSymbol = true;
			this.ExcludeRefs = new List<string>();
			this.ExcludeAttributes = new List<string>();
			this.SelectedExcludeRefHead = true;
			this.SelectedIsKeepFootprintAssign = true;
			this.SelectedIsKeepPinAttribute = true;
			this.SelectedKeepUnApprovedLatest = false;
			this.SelectedSourceDB = string.Empty;
			// Out of the box, the two source flags are set the opposite way from each other.
			this.SourceIsLibraryCache = false;
			this.SourceIsDatabase = true;
		}

		internal ReloadLibrarySettingDto(ReloadLibrarySettingModel a)
		{
			this.SelectedAxisType = a.SelectedAxisType;
			this.SelectedUpdateArea = a.SelectedUpdateArea;
			this.SelectedUpdateAttribute = a.SelectedUpdateAttribute;
			this.SelectedUpdateSymbol = a.SelectedUpdateSymbol;
			// Both exclusion lists are shared with the model, so changes made later to the model's
			// lists also show up here.
			this.ExcludeRefs = a.ExcludeRefs;
			this.ExcludeAttributes = a.ExcludeAttributes;
			this.SelectedExcludeRefHead = a.SelectedExcludeRefHead;
			this.SelectedIsKeepFootprintAssign = a.SelectedIsKeepFootprintAssign;
			this.SelectedIsKeepPinAttribute = a.SelectedIsKeepPinAttribute;
			this.SelectedKeepUnApprovedLatest = a.SelectedKeepUnApprovedLatest;
			this.SelectedSourceDB = a.SelectedSourceDB;
			this.SourceIsLibraryCache = a.SourceIsLibraryCache;
			this.SourceIsDatabase = a.SourceIsDatabase;
		}

		public SchemaType SchemaType => MPackSettingReloadLibrary;
		public SerializeStrategyType SerializeType => SerializeStrategyType.MessagePack;
		public System.Type SourceModelType => typeof(ReloadLibrarySettingModel);
	}
}
