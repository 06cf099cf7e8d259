using System.Collections.Generic;

namespace Renrano.Soap.CBM
{
    internal sealed partial class CbmProjectIdsCacheManager
    {
        /// <summary>
        /// Adds the CAD project id to the cache when it is new and returns its entry.
        /// </summary>
        internal CbmProjectId AppendCadID(string id, string path = null)
        {
            UpdateCbmProjectIds(new[] { id }, path);
            return GetCbmProjectId(id, path);
        }
    }

    internal sealed partial class CbmSettingCacheManager
    {
        /// <summary>
        /// Makes the given setting the cached one and writes it to file_path, the file that is
        /// then uploaded to the service.
        /// </summary>
        internal void SetFile(IEnumerable<CbmSettingBomAttribute> bom_attributes,
                              IEnumerable<CbmSettingElementAttribute> element_attributes,
                              bool is_include_placement_side,
                              string file_path)
        {
            var cache = GetCache();
            cache.SetSetting(bom_attributes, element_attributes, is_include_placement_side, null);
            cache.WriteSetting(file_path);
        }
    }

    internal sealed partial class CbmSettingCache
    {
        internal void WriteSetting(string file_path) => WriteCacheData(file_path);
    }
}
