/*
 * Caches the server's peek data, which is the last update time of the BOM and of the CAD files. On
 * sync, CbmPeekCache copies the Peek from a PeekResponse into a serializable CbmPeek model and
 * marks itself loaded. CbmPeekCacheManager finds a cache with GetCache and reads the timestamps
 * through it. Each getter returns null rather than throwing when the cache or its model is absent.
 */
using System;
using System.Runtime.Serialization;
using Renrano.Soap.Force;
using Renrano.Soap.Utility;

namespace Renrano.Soap.CBM {
	[DataContract(Name = "CbmPeek", Namespace = "http://schema.vendor.example/2011")]
	sealed class CbmPeek : ForceCacheObject<CbmPeek>
	{
        [DataMember]
		internal DateTime? BomUpdatedAt
        {
			get { return bomUpdatedAt; }
			set { bomUpdatedAt = value; }
		}
        [DataMember]
		internal DateTime? CadFileUpdatedAt
        {
			get { return cadFileUpdatedAt; }
			set { cadFileUpdatedAt = value; }
		}
		public CbmPeek() : base()
		{
		}
		/// <summary>
		/// Copies both timestamps from the response's Peek, and a null timestamp carries over as
		/// null.
		/// </summary>
		internal CbmPeek(Peek peek) : this()
		{
			BomUpdatedAt = peek.BomUpdatedAt;
			CadFileUpdatedAt = peek.CadFileUpdatedAt;
		}
		DateTime? bomUpdatedAt;
		DateTime? cadFileUpdatedAt;
		/// <summary>
		/// Returned by _known_models, and its single entry matches the DataContract name above.
		/// </summary>
		static readonly string[] KnownModels = {
			"CbmPeek"
		};
		protected override string[] _known_models()
		{
			return KnownModels;
		}
		protected override void _convert_model()
		{
		}
	}
	sealed class CbmPeekCacheManager : ForceCachManager<CbmPeek, PeekResponse, CbmPeekCache>
	{
        public CbmPeekCacheManager() : base()
        {
        }
        /// <summary>
        /// Null when GetCache finds nothing for a, otherwise whatever the cache holds, which is
        /// itself null before the first sync.
        /// </summary>
        internal DateTime? GetBomUpdatedAt(string a = null)
		{
			CbmPeekCache cache = GetCache(a);
			if ((cache) == null)
			{
				return null;
			}
			return cache.GetBomUpdatedAt();
		}
		internal DateTime? GetCadFileUpdatedAt(string a = null)
		{
			CbmPeekCache cache = GetCache(a);
			if ((cache) == null)
			{
				return null;
			}
			return cache.GetCadFileUpdatedAt();
		}
	}
	sealed class CbmPeekCache : ForceCache<CbmPeek, PeekResponse>
	{
        const string PeekKey = "peek";
        public CbmPeekCache() : base()
        {
        }
        public CbmPeekCache(string path) : base(path)
        {
        }
        public DateTime? GetBomUpdatedAt()
		{
			CbmPeek peek = Model;
			if ((peek) == null)
			{
				return null;
			}
			return peek.BomUpdatedAt;
		}
		public DateTime? GetCadFileUpdatedAt()
		{
			CbmPeek peek = Model;
			if ((peek) == null)
			{
				return null;
			}
			return peek.CadFileUpdatedAt;
		}
		protected override void on_syncked(PeekResponse response)
		{
			// A response without a Peek leaves the previous model and the Loaded flag as they were
			// instead of clearing them.
			if ((response.Peek) == null)
			{
				return;
			}
			Model = new CbmPeek(response.Peek);
			Loaded = true;
		}
		protected override string cache_data_folder()
		{
			return Helper.GetCacheBaseDir();
		}
		protected override string target_full_file_path()
		{
			return "CbmPeek";
		}
	}
}
