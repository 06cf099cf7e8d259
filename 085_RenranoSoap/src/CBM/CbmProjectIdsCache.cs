/*
 * Caches project ID and CBM ID pairs in a "ProjectIds" folder under the helper's cache base
 * directory. After a search response syncs, each returned pair is added with the current UTC time.
 * Lookups by string or integer ID, and the listing call, are passed straight to the cached object.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Renrano.Soap.Force;

namespace Renrano.Soap.CBM
{
  internal sealed class CbmProjectIdsCache
    : ForceCache<CbmProjectIds, SearchByProjectIdResponse>
  {
    private const String PROJECT_IDS_DIR = "ProjectIds";
    public CbmProjectIdsCache()
    {
    }
    internal CbmProjectIdsCache(String project_path)
      : base(project_path)
    {
    }
    internal void UpdateCbmProjectId(IEnumerable<String> ids)
    {
      CacheObject.AddIds(ids);
    }
    internal CbmProjectId GetCbmProjectId(String id)
    {
      return CacheObject.Find(id);
    }
    internal CbmProjectId GetCbmProjectId(Int32 id)
    {
      return CacheObject.Find(id);
    }
    internal IEnumerable<CbmProjectId> GetCbmProjectIds()
    {
      return CacheObject.GetProjectsWithoutCbmId();
    }
    protected override string cache_data_folder()
    {
      return Helper.GetCacheBaseDir();
    }
    protected override string target_full_file_path()
    {
      return PROJECT_IDS_DIR;
    }
    protected override void on_syncked(SearchByProjectIdResponse response)
    {
      // A null response, or a null inner Ids collection, leaves the cache unchanged.
      if (response?.Ids.Ids == null)
        return;
      // Read once so that every pair added in this sync gets the same UpdatedAt.
      System.DateTime? now = Helper.Date.ToUtcDateTime();
      foreach (var kvp in response.Ids.Ids)
      {
        var pair = kvp.Value;
        CacheObject.Add(new CbmProjectId()
        {
          ID = pair.Id,
          CbmID = pair.CbmId,
          UpdatedAt = now
        });
      }
    }
  }
}
