/*
 * Plain data classes describing the credentials, locale and keyword search sent to the DigiKey
 * API, including paging, filters and sorting. CacheManager reads Locale to pick its cache folder,
 * and uses Filters and CacheTag on a request to choose between disk and memory caching.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Soap.Utility;
using Renrano.Soap.Extension;

//以下5つの構造体はDigiKeyのAPIに渡す
namespace Renrano.Soap.DigiKey.DkApiSolutionsv3
{
    public class Security
    {
        public string AccessToken { get; set; }
        public string ClientID { get; set; }
        public string PartnerID { get; set; }
        public string CustomerID { get; set; }
    }

    public class Locale
    {
        public string Country { get; set; }
        public string Language { get; set; }
        public string Currency { get; set; }
        public string ShipToCountryISO { get; set; }
    }

    public class KeywordSearchRequest
    {
        public string Keywords { get; set; }
        public int RecordCount { get; set; }
        public int RecordStartPosition { get; set; }
        public Filters Filters { get; set; }
        public SortParameters Sort { get; set; }
        public int RequestedQuantity { get; set; }
        public List<string> SearchOptions { get; set; }
        /// <summary>
        /// Marked to be skipped by data-contract serialization. It only tells CacheManager.Save and
        /// At_KeywordSearch which store a search belongs to.
        /// </summary>
        [IgnoreDataMember]
        public CacheTags CacheTag { get; set; }
    }

    public class Filters
    {
        public List<int> TaxonomyIds { get; set; }
        public List<int> ManufacturerIds { get; set; }
        public List<ParametricFilter> ParametricFilters { get; set; }
    }

    public class SortParameters
    {
        public string SortOption { get; set; }
        public string Direction { get; set; }
        public int SortParameterId { get; set; }
    }
}
