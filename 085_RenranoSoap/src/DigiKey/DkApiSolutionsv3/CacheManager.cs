/*
 * Caches DigiKey search, product-detail and category responses for one locale. It stores them on
 * disk through three JSON serializers, and keeps filtered keyword searches in an in-memory cache.
 * The Save overloads write responses, and the At_ methods read them back, reporting through an out
 * flag whether a disk entry is older than three hours. If any serializer cannot be created, every
 * Save and At_ call does nothing. A marker file can make all disk entries count as fresh.
 */
using Renrano.Soap.Extension;
using Renrano.Soap.Interface;
using Renrano.Soap.Utility;
using Renrano.Utility;
using System;
using System.IO;
using DigiKeyApi = Renrano.Soap.DigiKey.DkApiSolutionsv3;

namespace Renrano.Soap.DigiKey.DkApiSolutionsv3
{
    public class CacheManager
    {
        /// <summary>
        /// A disk entry is fresh while the current UTC time is before its SerializedAt plus this
        /// span. For example, an entry saved at 10:00 UTC reads as fresh until just before 13:00
        /// and as expired from 13:00 on.
        /// </summary>
        private static readonly TimeSpan EXPIRE_SEARCH = TimeSpan.FromHours(3);
        private static readonly TimeSpan EXPIRE_PRODUCT = TimeSpan.FromHours(3);
        private static readonly TimeSpan EXPIRE_CATEGORIES = TimeSpan.FromHours(3);

        private JsonSerializer<DigiKeyApi.KeywordSearchResponse> m_Searches = null;
        private JsonSerializer<DigiKeyApi.ProductDetails> m_Products = null;
        private JsonSerializer<DigiKeyApi.CategoriesResponse> m_Categories = null;
        /// <summary>
        /// The constructor clears this when any serializer is null. While it is false, Save does
        /// nothing and every At_ method returns null with expired set to true.
        /// </summary>
        private bool m_UseEnabled = true;
        private bool m_IgnoreExpire = false;
        /// <summary>
        /// Holds each filtered search's response paired with a SafeClone of its request, matched
        /// later through EqualsInput.
        /// </summary>
        private MemoryCache<Pair<DigiKeyApi.KeywordSearchResponse, DigiKeyApi.KeywordSearchRequest>> m_MemoryCache;
        private string m_language;
        private string m_country;
        private string m_currency;
        public CacheManager(string basedir, DigiKeyApi.Locale local)
        {
            try
            {
                // The marker file is looked for in the given base directory, before basedir is
                // redirected to the cache subfolder. Any exception from the check is swallowed,
                // which leaves expiry enforced.
                if (File.Exists(Path.Combine(basedir, "ignore_expire_cache")))
                    m_IgnoreExpire = true;
            }
            catch
            {
            }
            basedir = Path.Combine(basedir, "cache");

            m_MemoryCache = new MemoryCache<Pair<DigiKeyApi.KeywordSearchResponse, DigiKeyApi.KeywordSearchRequest>>(256);
            m_language = local.Language;
            m_country = local.Country;
            m_currency = local.Currency;
            // Entries are split by locale. For example, language en, country US and currency USD
            // give cache/en-US-USD/searches, /products and /categories under the base directory.
            string cacheDir = $"{local.Language}-{local.Country}-{local.Currency}";
            string localeDir = Path.Combine(basedir, cacheDir);
            string searchDir = Path.Combine(localeDir, "searches");
            string productDir = Path.Combine(localeDir, "products");
            string categoryDir = Path.Combine(localeDir, "categories");
            m_Searches = JsonSerializer<DigiKeyApi.KeywordSearchResponse>.Create(searchDir);
            m_Products = JsonSerializer<DigiKeyApi.ProductDetails>.Create(productDir, Serializer.SlicingModes.NotUsed, false);
            m_Categories = JsonSerializer<DigiKeyApi.CategoriesResponse>.Create(categoryDir);
            if (m_Searches == null)
                m_UseEnabled = false;
            if (m_Products == null)
                m_UseEnabled = false;
            if (m_Categories == null)
                m_UseEnabled = false;
        }

        /// <summary>
        /// Compares language, country and currency only. ShipToCountryISO is not compared, and a
        /// null locale never matches.
        /// </summary>
        public bool EqualsLocale(DigiKeyApi.Locale locale)
        {
            if (locale == null) return false;
            if (locale.Language != m_language) return false;
            if (locale.Country != m_country) return false;
            return locale.Currency == m_currency;
        }

        public void Save(DigiKeyApi.KeywordSearchResponse ret, DigiKeyApi.KeywordSearchRequest input)
        {
            if (!m_UseEnabled)
                return;
            if (ret == null)
                return;
            if (input == null)
                return;
            // Unfiltered keyword searches go to disk, keyed by their trimmed keywords, with null
            // becoming empty. Filtered searches go to the memory cache. Any other tag is not
            // cached.
            switch (input.CacheTag)
            {
                case CacheTags.find_keywords:
                    m_Searches.Save(ret, input.Keywords?.Trim() ?? string.Empty);
                    break;
                case CacheTags.find_keywords_and_filtered:
                    var pair = new Pair<DigiKeyApi.KeywordSearchResponse, DigiKeyApi.KeywordSearchRequest>(ret, input.SafeClone());
                    m_MemoryCache.AddFirst(pair);
                    break;
            }
        }

        public void Save(DigiKeyApi.ProductDetails ret)
        {
            if (!m_UseEnabled)
                return;
            if (ret == null)
                return;
            // Products are keyed by DigiKeyPartNumber, so At_ProductDetails and Clear must be
            // given that number to reach this entry.
            m_Products.Save(ret, ret.DigiKeyPartNumber);
        }

        public void Save(DigiKeyApi.CategoriesResponse ret)
        {
            if (!m_UseEnabled)
                return;
            if (ret == null)
                return;
            m_Categories.Save(ret, "categories");
        }

        public DigiKeyApi.KeywordSearchResponse At_KeywordSearch(DigiKeyApi.KeywordSearchRequest search_input, out bool expired)
        {
            expired = true;
            if (!m_UseEnabled)
                return null;
            // Only requests without Filters look on disk. A disk miss, or any filtered request,
            // falls through to the memory cache.
            if (search_input.Filters == null)
            {
                var keyword = (search_input.Keywords ?? "").Trim();
                var value = m_Searches.Read(keyword);
                if (value != null)
                {
                    var at = (ISerializedAt)value;
                    if (at != null)
                    {
                        if (DateTime.UtcNow < at.SerializedAt.Add(EXPIRE_SEARCH))
                            expired = false;
                    }
                    if (m_IgnoreExpire)
                        expired = false;
                    return value;
                }
            }
            // A memory hit is always reported as not expired, whatever its age. A miss returns
            // null with expired left true.
            var pair = m_MemoryCache.At(a => a.Type2.EqualsInput(search_input, true));
            if (pair != null)
                expired = false;
            else
                return null;
            return pair.Type1;
        }

        public DigiKeyApi.ProductDetails At_ProductDetails(string digikey_id, out bool expired)
        {
            expired = true;
            if (!m_UseEnabled)
                return null;
            var value = m_Products.Read(digikey_id);
            if (value != null)
            {
                // A stored record without a part number is treated as a miss and yields null.
                if (value.DigiKeyPartNumber != null)
                {
                    var at = (ISerializedAt)value;
                    if (at != null)
                    {
                        if (DateTime.UtcNow < at.SerializedAt.Add(EXPIRE_PRODUCT))
                            expired = false;
                        else
                            expired = true;
                    }
                    if (m_IgnoreExpire)
                        expired = false;
                    return value;
                }
            }
            return null;
        }

        public DigiKeyApi.CategoriesResponse At_Categories(out bool expired)
        {
            expired = true;
            if (!m_UseEnabled)
                return null;
            var value = m_Categories.Read("categories");
            if (value != null)
            {
                var at = (ISerializedAt)value;
                if (at != null)
                {
                    if (DateTime.UtcNow < at.SerializedAt.Add(EXPIRE_CATEGORIES))
                        expired = false;
                    else
                        expired = true;
                }
                if (m_IgnoreExpire)
                    expired = false;
                return value;
            }
            return null;
        }

        public void ClearAll()
        {
            m_Searches?.DeleteAll();
            m_Products?.DeleteAll();
            m_Categories?.DeleteAll();
            m_MemoryCache?.Clear();
        }

        public void ClearSearch()
        {
            m_Searches?.DeleteAll();
            m_MemoryCache?.Clear();
        }

        /// <summary>
        /// Removes the trimmed key from both the search and product stores. It empties the whole
        /// memory cache, not only the filtered searches that match.
        /// </summary>
        public void Clear(string keywords)
        {
            keywords = keywords?.Trim() ?? "";
            m_Searches.Delete(keywords, null);
            m_Products.Delete(keywords, null);
            m_MemoryCache?.Clear();
        }
    }
}
