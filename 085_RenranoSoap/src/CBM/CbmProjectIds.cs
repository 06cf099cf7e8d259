/*
 * Keeps a serializable index of projects by string ID, plus a second index by their integer CbmID.
 * AddIds registers IDs that have no CbmID yet, giving them CbmID -1 and the BOM update time from
 * the peek cache. Add stores a complete project in both indexes. GetProjectsWithoutCbmId then
 * yields the entries still missing from the CbmID index.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Soap.Force;
using Renrano.Soap.Utility;
using Renrano.Soap.CCM;
using Renrano.Soap.CPM;

namespace Renrano.Soap.CBM {
    [DataContract(Name = "CbmProjectIds", Namespace = "http://schema.vendor.example/2011")]
    sealed class CbmProjectIds : ForceCacheObject<CbmProjectIds>
    {
        /// <summary>
        /// Only this dictionary is a data member, so the CbmID index is not serialized and, after
        /// loading, is refilled only through Add.
        /// </summary>
        [DataMember]
		private Dictionary<string, CbmProjectId> Dicitonary
		{
			get
			{
				return ((projectsById == null) ? (projectsById = new Dictionary<string, CbmProjectId>()) : projectsById);
			}
			set
			{
				projectsById = value;
			}
		}
		private Dictionary<string, CbmProjectId> projectsById;
		private Dictionary<int, CbmProjectId> projectsByCbmId;
		private Dictionary<int, CbmProjectId> GetCbmIdDictionary()
		{
			return ((projectsByCbmId == null) ? (projectsByCbmId = new Dictionary<int, CbmProjectId>()) : projectsByCbmId);
		}
		private void SetCbmIdDictionary(Dictionary<int, CbmProjectId> a)
		{
			projectsByCbmId = a;
		}
		public CbmProjectIds() : base()
		{
		}
		internal void Add(CbmProjectId projectId)
		{
			if ((projectId != null) && ((projectId.ID != null)))
			{
				Dicitonary[projectId.ID] = projectId;
			}
			// Only positive CbmIDs are indexed, so placeholders with -1 or 0 stay out of the CbmID
			// index.
			if (projectId.CbmID > 0)
			{
				GetCbmIdDictionary()[projectId.CbmID] = projectId;
			}
		}
		/// <summary>
		/// Existing IDs are left untouched. A repeated ID in the input finds the entry added
		/// moments earlier, so Dictionary.Add never meets a duplicate key.
		/// </summary>
		internal void AddIds(IEnumerable<string> a)
		{
			DateTime? updatedAt = Helper.peekCache.GetBomUpdatedAt();
			foreach (string id in a)
			{
				CbmProjectId project = Dicitonary.At(id);
				if ((project) == null)
				{
					project = new CbmProjectId() { ID = id, UpdatedAt = updatedAt, CbmID = -1 };
					Dicitonary.Add(id, project);
				}
			}
		}
		internal CbmProjectId Find(string id)
		{
			return Dicitonary.At(id);
		}
		internal CbmProjectId Find(int cbmId)
		{
			return GetCbmIdDictionary().At(cbmId);
		}
		/// <summary>
		/// Looks up the entry's CbmID as a key: a placeholder with CbmID -1 is never indexed and is
		/// yielded, while a project added through Add with CbmID 7 is skipped.
		/// </summary>
		internal IEnumerable<CbmProjectId> GetProjectsWithoutCbmId()
		{
			foreach (var entry in Dicitonary)
			{
				if ((GetCbmIdDictionary().ContainsKey(entry.Value.CbmID)))
				{
					continue;
				}
				yield return entry.Value;
			}
		}
		protected override void _convert_model()
		{
		}
		static readonly string[] KnownModels = {
			"CbmProjectIds"
		};
		protected override string[] _known_models()
		{
			return KnownModels;
		}
	}
	[DataContract(Name = "CbmProjectId", Namespace = "http://schema.vendor.example/2011")]
	sealed class CbmProjectId : ForceCacheObject<CbmProjectId>
	{
        [DataMember]
		internal string ID
        {
			get { return id; }
			set { id = value; }
		}
        [DataMember]
		internal int CbmID
        {
			get { return cbmId; }
			set { cbmId = value; }
		}
        [DataMember]
		internal DateTime? UpdatedAt
        {
			get { return updatedAt; }
			set { updatedAt = value; }
		}
		string id;
		int cbmId;
		DateTime? updatedAt;
		public CbmProjectId() : base()
		{
		}
		internal CbmProjectId(CbmProjectId source)
		{
			ID = source.ID;
			UpdatedAt = source.UpdatedAt;
			CbmID = source.CbmID;
		}
		static readonly string[] KnownModels = {
			"CbmProjectId"
		};
		protected override string[] _known_models()
		{
			return KnownModels;
		}
		protected override void _convert_model()
		{
		}
	}
}
