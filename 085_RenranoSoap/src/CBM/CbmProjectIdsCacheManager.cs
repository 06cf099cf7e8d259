using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Renrano.Soap.Force;
#if QC5
using Renrano.Utility;
#endif

namespace Renrano.Soap.CBM
{
  internal sealed partial class CbmProjectIdsCacheManager
    : ForceCachManager<CbmProjectIds, SearchByProjectIdResponse, CbmProjectIdsCache>
  {
    internal CbmProjectIdsCacheManager()
    {
    }
    internal CbmProjectId GetCbmProjectId(String id,
                                          String path = null)
    {
      var cache = GetCache(path);
      if (cache == null)
        return null;
      return cache.GetCbmProjectId(id);
    }
    internal CbmProjectId GetCbmProjectId(Int32 cbm_id,
                                          String path = null)
    {
      var cache = GetCache(path);
      if (cache == null)
        return null;
      return cache.GetCbmProjectId(cbm_id);
    }
    internal IEnumerable<CbmProjectId> GetCbmProjectIds(String path = null)
    {
      var cache = GetCache(path);
      if (cache == null)
        return new CbmProjectId[] { };
      return cache.GetCbmProjectIds() ?? new CbmProjectId[] { };
    }
    internal void UpdateCbmProjectIds(IEnumerable<String> cbm_ids,
                                      String path = null)
    {
      var cache = GetCache(path);
      if (cache == null)
        return;
      cache.UpdateCbmProjectId(cbm_ids);
    }
  }
}
