using System;
using System.IO;
using Renrano.Soap.ChipOne.SearchByPartsInfo;
using Renrano.Soap.Interface;

namespace Renrano.Soap.ChipOne
{
    /// <summary>
    /// Disk cache of the part information of ChipOne part numbers, one file per number under
    /// "cache" in the ChipOne cache folder, as the DigiKey cache keeps its products. An entry is
    /// fresh for three hours.
    /// </summary>
    public class CacheManager
    {
        private static readonly TimeSpan EXPIRE_PARTS_INFO = TimeSpan.FromHours(3);

        private readonly JsonSerializer<SearchByPartsInfoResponse> m_PartsInfos;

        public CacheManager(string basedir)
        {
            m_PartsInfos = JsonSerializer<SearchByPartsInfoResponse>.Create(Path.Combine(basedir, "cache", "parts_info"));
        }

        /// <summary>
        /// The cached information of the part number, or null; expired is false only for an entry
        /// younger than three hours.
        /// </summary>
        public SearchByPartsInfoResponse AtSearchByPartsInfo(string c1s_id, out bool expired)
        {
            expired = true;
            if (m_PartsInfos == null)
                return null;
            var value = m_PartsInfos.Read(c1s_id ?? string.Empty);
            if (value != null && DateTime.UtcNow < ((ISerializedAt)value).SerializedAt.Add(EXPIRE_PARTS_INFO))
                expired = false;
            return value;
        }

        /// <summary>
        /// Keeps the information got for the part number.
        /// </summary>
        public void SaveFeelingLuckey(SearchByPartsInfoResponse info, string c1s_id)
        {
            if (m_PartsInfos == null || info == null)
                return;
            m_PartsInfos.Save(info, c1s_id ?? string.Empty);
        }
    }
}
