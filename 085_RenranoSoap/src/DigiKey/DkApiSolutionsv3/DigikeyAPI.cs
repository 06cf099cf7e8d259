/*
 * Looks up parts, keyword searches and categories through a web service, behind two caches: a
 * cache manager rooted in the application's cache directory and a small in-memory product cache.
 * Every cache lookup first calls initialize_CacheManager, which rebuilds both caches when the
 * current locale differs from the manager's. The decached helpers return a cached entry unless it
 * has expired or a refresh is forced. Otherwise they fetch through ServiceClient with a security
 * token and save the result. Keyword text can carry comma-separated cache commands, which
 * ApplyCacheCommands removes and runs before a search.
 */
using System;
using Renrano.Soap.Extension;
using Renrano.Soap.Interface;
using Renrano.Soap.Utility;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Log;
using System.Linq;
using System.Windows;
using InvalidOperationException = System.InvalidOperationException;

namespace Renrano.Soap.DigiKey.DkApiSolutionsv3
{
    public static class DigikeyAPI
    {
        private static CacheManager m_CacheManager = null;
        /// <summary>
        /// Maps a trimmed product id to details plus an expired flag. At stores false, while
        /// FastAt_CacheOnly stores the flag it saw, including null details for misses.
        /// </summary>
        private static MemoryCache < string, Tuple < ProductDetails, bool >> m_productMemoryCache = null;

        /// <summary>
        /// Builds the manager on first use and rebuilds it whenever the locale changes. The memory
        /// cache is replaced too, so entries from another locale are not served. Throws if the
        /// running application does not implement IRenranoApplication.
        /// </summary>
        static void initialize_CacheManager()
        {
            Locale l = new Locale().setup();

            if (m_CacheManager?.EqualsLocale(l) != true)
            {
                var app_ = Application.Current as IRenranoApplication;
                if (app_ == null) throw new InvalidOperationException("Current Application must be instantiate IRenranoApplication");

                m_CacheManager = new CacheManager(app_.GetDigikeyCachedDirectory(), l);

                m_productMemoryCache = new MemoryCache<string, Tuple<ProductDetails, bool>>(90);
            }
        }
        /// <summary>
        /// Returns the cached response unless it has expired or forceSearch is set. With an empty
        /// access token it returns null without calling the service. A forced call still saves the
        /// fresh result.
        /// </summary>
        static KeywordSearchResponse decachedSearch(KeywordSearchRequest search_input, bool forceSearch)
        {
            initialize_CacheManager();

            var searched = m_CacheManager.At_KeywordSearch(search_input, out bool expired);
            if (!expired && !forceSearch) return searched;

            var sec = new Security().setup(force_reflesh: false);
            var locale = new Locale().setup();

            if (sec.AccessToken.IsEmpty()) return null;

            // sec and locale are passed by ref, so the client can replace them.
            var newest = ServiceClient.Search_KeywordSearch(ref sec, ref locale, search_input);
            m_CacheManager.Save(newest, search_input);

            return newest;
        }
        public static KeywordSearchResponse Search(KeywordSearchRequest search_input)
        {
            if (search_input != null)
            {
                // Splitting on commas and rejoining with spaces changes any keyword string that
                // contains a comma. Such keywords are rewritten, and any embedded commands run
                // before the search.
                if (search_input.Keywords != DigikeyAPI.ApplyCacheCommands(search_input.Keywords)) search_input.Keywords = DigikeyAPI.ApplyCacheCommands(search_input.Keywords);
            }

            return decachedSearch(search_input, forceSearch: false);
        }
        /// <summary>
        /// Forces a live one-record search, so a cache hit cannot hide a failed connection. A null
        /// result (no token) or any exception reports false.
        /// </summary>
        public static bool CheckConnection()
        {
            try
            {
                var kr = new KeywordSearchRequest();
                kr.Keywords = "paraFFFFfffFFFFFFFFFFFFFFFFFFFFFllaceT";
                kr.RecordCount = 1;

                if (decachedSearch(kr, forceSearch: true) == null) return false;
            }
            catch { return false; }

            return true;
        }
        static ProductDetails decachedAt(string a)
        {
            initialize_CacheManager();

            var targ = m_CacheManager.At_ProductDetails(a, out bool expired);
            // The debug setting bypasses the cache even for entries that have not expired.
            if (!expired && !Renrano.Utility.Debug.Setting.DonotUseWebCache) return targ;

            var sec = new Security().setup(force_reflesh: false);
            var locale = new Locale().setup();
            if (sec.AccessToken.IsEmpty()) return null;

            var newest = ServiceClient.Search_ProductDetails(ref sec, ref locale, a);
            // A response for a different part number counts as not found and is not cached, so an
            // id the service resolves to another part yields null.
            if (newest == null) return null;
            else if (newest.DigiKeyPartNumber != a) return null;

            m_CacheManager.Save(newest);

            return newest;
        }
        public static ProductDetails At(string digikey_id)
        {
            // Null becomes empty and surrounding whitespace is trimmed, so " X" and "X" share
            // cache entries.
            var id = (digikey_id ?? "").Trim();

            var p = decachedAt(id);
            // Only successful lookups enter the memory cache, and they are marked as not expired.
            if (p != null) m_productMemoryCache.Add(id, Tuple.Create(p, false));

            Logger.DigiKeySearchByPartNumber(digikey_id, p?.Manufacturer.Value, p?.ManufacturerPartNumber);

            return p;
        }
        /// <summary>
        /// Never calls the service. An expired entry or the debug bypass gives null with expired
        /// set to true, so a null with expired false comes from the cache manager itself.
        /// </summary>
        public static ProductDetails At_CacheOnly(string digikey_id, out bool expired)
        {
            initialize_CacheManager();
            if (Renrano.Utility.Debug.Setting.DonotUseWebCache) { expired = true; return null; }

            var id = (digikey_id ?? "").Trim();

            var result = m_CacheManager.At_ProductDetails(id, out bool expired_);
            if (expired_) { expired = true; return null; }

            expired = expired_;
            Logger.DigiKeySearchByPartNumber(digikey_id, result?.Manufacturer.Value, result?.ManufacturerPartNumber);

            return result;
        }
        public static ProductDetails FastAt_CacheOnly(string digikey_id, out bool expired)
        {
            initialize_CacheManager();
            if (Renrano.Utility.Debug.Setting.DonotUseWebCache) { expired = true; return null; }

            var id = (digikey_id ?? "").Trim();

            var memory_searched = m_productMemoryCache.At(id);
            // A hit returns the stored pair, including a remembered null. Repeated misses
            // therefore skip the cache manager until the memory cache is cleared or rebuilt.
            if (memory_searched != null) { expired = memory_searched.Item2; Logger.DigiKeySearchByPartNumber(digikey_id, memory_searched.Item1?.Manufacturer.Value, memory_searched.Item1?.ManufacturerPartNumber); return memory_searched.Item1; }

            var result = At_CacheOnly(id, out expired);
            // Misses are stored as well as hits, together with their expired flag.
            m_productMemoryCache.Add(id, Tuple.Create(result, expired));

            Logger.DigiKeySearchByPartNumber(digikey_id, result?.Manufacturer.Value, result?.ManufacturerPartNumber);

            return result;
        }
        static CategoriesResponse decached( bool forceSearch )
        {
            initialize_CacheManager();

            var searched = m_CacheManager.At_Categories( out bool expired);
            if (!expired && !forceSearch) return searched;

            var sec = new Security().setup(force_reflesh: false);
            var locale = new Locale().setup();
            if (sec.AccessToken.IsEmpty()) return null;

            var newest = ServiceClient.Search_Categories(ref sec , ref locale);
            m_CacheManager.Save(newest);

            return newest;
        }
        public static CategoriesResponse Categories()
        {
            return decached(forceSearch: false);
        }

        public static void OpenSearchableWebSite()
        {
            var app_ = Application.Current as IRenranoApplication;
            if (app_ == null) return;

            string os, country, language, currency;
            app_.GetDigikeyLocal(out os, out country, out language, out currency);

            // Country codes with no match fall through to the default site.
            if (country == "GB") { Process.Start("https://www.digikey.co.uk/en/products/basic"); return; }
            else if (country == "JP") { Process.Start("https://www.digikey.jp/ja/products/basic"); return; }
            else if (country == "KR") { Process.Start("https://www.digikey.jp/ja/products/basic#"); return; }

            Process.Start("https://www.digikey.com/en/products/basic");
        }

        internal static string ApplyCacheCommands(string DigiKeyEncoded_OrgString)
        {
            initialize_CacheManager();
            // Null or empty input is returned unchanged, after the cache has been initialized.
            if (string.IsNullOrEmpty(DigiKeyEncoded_OrgString)) return DigiKeyEncoded_OrgString;

            var o = DigiKeyEncoded_OrgString.Split(',');
            // Drops empty tokens and every token with the command prefix, then joins the rest with
            // spaces. This is done before the loop, so the last command below sees the cleaned
            // keywords.
            string order = string.Join(" ", o.Where(_ => !_.StartsWith("zxxxr") && _ != "").ToArray());
            for (int i = 0; i < o.Length; i++)
            {
                var code = o[i];
                // Command tokens run in order, and each one also empties the memory cache. For
                // example, "abc,zxxxr-last,def" gives order "abc def". That string is passed to
                // Clear and also returned as the keywords to search.
                if (code == "zxxxr") { m_CacheManager.ClearAll(); m_productMemoryCache.Clear(); }
                else if (code == "zxxxr-Sxxrch") { m_CacheManager.ClearSearch(); m_productMemoryCache.Clear(); }
                else if (code == "zxxxr-last") { m_CacheManager.Clear(order); m_productMemoryCache.Clear(); }
            }

            return order;
        }
    }
}
