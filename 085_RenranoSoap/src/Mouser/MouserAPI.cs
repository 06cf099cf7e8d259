/*
 * Wraps the Mouser search web API with keyword search and part-number lookup, backed by an on-disk
 * cache that depends on the current locale. Each public entry point turns null input into an empty
 * string and trims it, then calls CacheManagerSetup, which must run before any request because it
 * sets the shared static apiKey and cacheManager. A lookup is answered from the cache when
 * allowed; otherwise a JSON request is built and POSTed through APIExecute. Parts that come back
 * are saved to the cache under their Mouser part number. APIExecute returns null on failure,
 * except for HTTP 429, which is thrown as WebTooManyRequestsPerMinuteException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows;
using Renrano.Soap.Mouser.SearchAPI;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.IO;
using Utf8Json;
using Renrano.Utility.Extension;
using Logger = Renrano.Utility.Log.Logger;
using DebugLogger = Renrano.Utility.Debug.Logger;
using InvalidOperationException = System.InvalidOperationException;

namespace Renrano.Soap.Mouser
{
    public static class MouserAPI
    {

        #region 各種文字列

        /// <summary>
        /// Endpoint for keyword search; the API key is appended directly after the trailing
        /// "apiKey=" by SearchByKeyword.
        /// </summary>
        private static readonly Uri apiUri1 = new Uri("https://api.mouser.com/api/v1/search/keyword?apiKey=");

        private static readonly Uri apiUri2 = new Uri("https://api.mouser.com/api/v1/search/partnumber?apiKey=");

        private const string DefaultApiKey = "<MOUSER_API_KEY>";

        /// <summary>
        /// Looked up by a "Country-Currency" key built in CacheManagerSetup; a missing entry falls
        /// back to DefaultApiKey.
        /// </summary>
        private static readonly Dictionary<string, string> apiKeys = new Dictionary<string, string>();

        /// <summary>
        /// Reassigned on every CacheManagerSetup call and read when SearchByKeyword and
        /// SearchByPart build their URLs.
        /// </summary>
        private static string apiKey;

        #endregion

        #region キャッシュ関連

        /// <summary>
        /// Null until the first setup, and replaced only when the locale differs from the one it
        /// was built for.
        /// </summary>
        private static CacheManager cacheManager;

        /// <summary>
        /// The key is recomputed on every call, but the cache is rebuilt only when the locale
        /// changes. For example, Country "X" and Currency "Y" give the lookup key "X-Y".
        /// </summary>
        private static void CacheManagerSetup()
        {
            var local = new Locale();
            local.setup();

            var key = String_.F(@"{0}-{1}", local.Country, local.Currency);
            apiKey = apiKeys.TryGetValue(key, out var value) ? value : DefaultApiKey;

            // Keeps the existing cache, and its contents, when the locale is unchanged.
            if (cacheManager != null && cacheManager.EqualsLocale(local))
                return;

            var s = Application.Current as IRenranoApplication;
            // Cache and region settings come from the running application, so this throws outside
            // an IRenranoApplication.
            if (s == null)
                throw new InvalidOperationException(@"Soap のインスタンスが無効です。");

            cacheManager = new CacheManager(s.GetMouserCachedDirectory(), local);
        }

        #endregion

        #region Method

        /// <summary>
        /// マウサーAPIを利用した部品検索を行います。
        /// </summary>
        /// <param name="keyword">探す部品の名前や型番の一部</param>
        /// <param name="startingRecord">結果を表示する始まりの位置</param>
        /// <param name="searchOptions">検索時に追加する条件</param>
        /// <returns>検索結果</returns>
        public static SearchResponse Search(string keyword, int startingRecord, int searchOptions)
        {
            // Null is treated as an empty keyword rather than rejected.
            var keyword2 = keyword == null ? "" : keyword;
            return Search2(keyword2.Trim(), startingRecord, searchOptions);
        }

        private static SearchResponse Search2(string keyword, int startingRecord, int searchOptions)
        {
            Logger.MouserSearchByKeyword(keyword, null, searchOptions.ToString());
            CacheManagerSetup();
            // The page size is fixed at 50, and startingRecord is the offset into the result list.
            var records = 50;
            var response = SearchByKeyword(keyword, records, startingRecord, searchOptions);
            // A missing response or null Parts gives null, while an empty Parts list still returns
            // the response.
            if (response != null && response.Parts != null)
            {
                foreach (var part in response.Parts)
                {
                    if (part == null)
                        continue;
                    // Caching each part by its own number lets a later At call for that number be
                    // served without a request.
                    cacheManager.SaveFeelingLuckey(part, part.MouserPartNumber);
                }

                return response;
            }
            return null;
        }

        /// <summary>
        /// Mouser-PartNumberを指定して部品を検索します。
        /// </summary>
        /// <param name="mouser_id">Mouserの型番</param>
        /// <returns>検索結果</returns>
        public static MouserPart At(string mouser_id)
        {
            var id = mouser_id == null ? "" : mouser_id;

            var part = At2(id.Trim());
            // The log records the caller's original, untrimmed id.
            Logger.MouserSearchByPartNumber(mouser_id, part?.Manufacturer, part?.ManufacturerPartNumber);
            return part;
        }

        /// <summary>
        /// キャッシュのみを利用して部品検索を行います。
        /// </summary>
        /// <param name="mouser_id">Mouserの型番</param>
        /// <param name="expired">キャッシュの有効期限が切れているか</param>
        /// <returns>キャッシュされた部品</returns>
        public static MouserPart At_CacheOnly(string mouser_id, out bool expired)
        {
            CacheManagerSetup();
            var original_id = mouser_id == null ? "" : mouser_id;
            // Reads only the cache and never calls the API; whether the entry is stale is reported
            // through expired.
            var part = cacheManager.At(original_id.Trim(), out expired);
            Logger.MouserSearchByPartNumber(mouser_id, part?.Manufacturer, part?.ManufacturerPartNumber);
            return part;
        }

        private static MouserPart At2(string mouser_id)
        {
            CacheManagerSetup();
            bool expired;
            var response = cacheManager.At(mouser_id, out expired);
            // The cache is used only when the entry is fresh and Setting.DonotUseWebCache is off;
            // otherwise the web API is queried.
            if (!expired && !Setting.DonotUseWebCache)
            {
                return response;
            }

            // The option value 2 is sent as a string in partSearchOptions.
            var responses = SearchByPart(mouser_id, 2);
            if (responses == null || responses.Parts == null)
                return null;
            var part = responses.Parts.FirstOrDefault();
            // Only the first result is checked, and it must match the requested id exactly; a
            // different part number returns null and is not cached.
            if (part != null && part.MouserPartNumber == mouser_id)
            {
                cacheManager.SaveFeelingLuckey(part, mouser_id);
                return part;
            }

            return null;
        }

        private static SearchResponse SearchByKeyword(string keyword, int records, int startingRecord, int searchOptions)
        {
            // The key is concatenated into the URL as is, with no escaping.
            var url = $@"{apiUri1}{apiKey}";
            var req = new SearchByKeywordRequest
            {
                keyword = keyword,
                records = records,
                startingRecord = startingRecord,
                searchOptions = searchOptions.ToString()
            };
            var root = new SearchByKeywordRequestRoot
            {
                SearchByKeywordRequest = req
            };
            // The request is wrapped in a root object so the JSON has a top-level
            // SearchByKeywordRequest property.
            var json = JsonSerializer.ToJsonString(root);
            return APIExecute(url, json);
        }

        private static SearchResponse SearchByPart(string partNumber, int partSearchOptions)
        {
            var url = $@"{apiUri2}{apiKey}";
            var req = new SearchByPartRequest
            {
                mouserPartNumber = partNumber,
                partSearchOptions = partSearchOptions.ToString()
            };
            var root = new SearchByPartRequestRoot
            {
                SearchByPartRequest = req
            };
            var json = JsonSerializer.ToJsonString(root);
            return APIExecute(url, json);
        }

        /// <summary>
        /// Opens the regional Mouser site for the application's configured country; it does nothing
        /// when the application is not an IRenranoApplication.
        /// </summary>
        public static void OpenSearchableWebSite()
        {
            var s = Application.Current as IRenranoApplication;
            if (s != null)
            {
                s.GetMouserLocal(out string country, out string currency, out string languageCode, out string accountID);

                if (country == @"JAPAN")
                    Process.Start("https://jp.mouser.com/", null);
                else if (country == @"CHINA")
                    Process.Start("https://cn.mouser.com/", null);
                else if (country == @"ENGLAND")
                    Process.Start("https://uk.mouser.com/", null);
                else
                    Process.Start("https://www.mouser.com/", null);
            }
        }

        /// <summary>
        /// POSTs the JSON body and deserializes the reply into a SearchResponse.
        /// </summary>
        private static SearchResponse APIExecute(string url, string json)
        {
            var byteData = Encoding.UTF8.GetBytes(json);
            var webreq = (HttpWebRequest)WebRequest.Create(url);
            try
            {
                webreq.ContentType = @"application/json";
                webreq.Method = @"POST";
                webreq.Accept = @"application/json";
                // The length is the UTF-8 byte count, not the string length, so multibyte keywords
                // are sized correctly.
                webreq.ContentLength = byteData.Length;

                using (var stream = webreq.GetRequestStream())
                {
                    stream.Write(byteData, 0, byteData.Length);
                    stream.Close();
                }

                using (var responseUnit = webreq.GetResponse())
                using (var responseStream = responseUnit.GetResponseStream())
                using (var memoryStream = new MemoryStream())
                {
                    // --- レスポンスをMemoryStreamにコピー -----

                    byte[] buf = new byte[1024];
                    int n;
                    // The whole reply is buffered into memory before deserialization starts.
                    while ((n = responseStream.Read(buf, 0, buf.Length)) > 0)
                    {
                        memoryStream.Write(buf, 0, n);
                    }

                    // --- JSONとして取得 -----
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    using (var reader = new StreamReader(memoryStream))
                    {
                        // Only the reader's underlying stream is used, so Utf8Json reads the raw
                        // bytes from position zero.
                        var root = JsonSerializer.Deserialize<SearchResponseRoot>(reader.BaseStream);
                        // If the body deserializes to null, the resulting exception is caught
                        // below and the method returns null.
                        return root.SearchResults;
                    }

                }
            }
            catch (WebException e)
            {
                DebugLogger.Default.Out(@"{0}", e.ToString());
                // Rate limiting is the only failure that reaches callers of Search and At; other
                // web errors are logged and give null.
                if (e.Response is HttpWebResponse resp && (int)resp.StatusCode == 429) // 429 Too Many Requests
                {
                    throw new WebTooManyRequestsPerMinuteException();
                }
            }
            catch (Exception e)
            {
                DebugLogger.Default.Out(@"{0}", e.ToString());
            }
            finally
            {
                // Runs on every path, including after a successful return, so the request is
                // always aborted once handling ends.
                webreq.Abort();
            }
            return null;
        }

        #endregion
    }
}
