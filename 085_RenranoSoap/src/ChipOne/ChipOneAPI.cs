/*
 * Provides static entry points for the UI to call several SOAP search services: a BOM search, a
 * paged keyword search, and a part lookup by the service's own part number. Part lookups go
 * through a local cache and fall back to the network. Every entry point first calls UpdateInfo,
 * which refreshes the shared static connection settings from the running WPF application and
 * creates the cache on first use. Each remote call builds its own client over an HTTPS binding. It
 * then opens an OperationContextScope on that client's channel, attaches the application's request
 * headers and the API key header, and calls doExecute with the fixed service id as the first
 * argument.
 */
using Renrano.Soap.ChipOne.SearchByBom;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.IO;
using Renrano.Utility.Log;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows;
using System.Xml.Serialization;
using Exception = System.Exception;
using InvalidOperationException = System.InvalidOperationException;
using Logger = Renrano.Utility.Log.Logger;

namespace Renrano.Soap.ChipOne
{
    /// <summary>
    /// UIとのあいだで受け渡しを行うためのAPI
    /// </summary>
    public static class ChipOneAPI
    {
        #region メンバ

        /// <summary>
        /// Service id passed as the first argument of every doExecute call in this class, whichever
        /// endpoint is used.
        /// </summary>
        private static readonly string mServiceId = @"https://patent.chipone.net/api/service1";

        /// <summary>
        /// Header name and value used to send the API key; these start as defaults and are replaced
        /// by UpdateInfo whenever the application returns a non-null setting.
        /// </summary>
        private static string mApiKeyHeaderName = "X-Api-Key";
        private static string mApiKey = "YOUR_API_KEY";
        /// <summary>
        /// Endpoint addresses start as defaults; UpdateInfo replaces each one only when the
        /// application supplies a value, so a value once loaded stays in place even if later
        /// lookups return null.
        /// </summary>
        private static Uri mSearchByBomUri = new Uri("https://searchbybom.chipone.example/");
        private static Uri mSearchByPartsInfoUri = new Uri("https://searchbypartsinfo.chipone.example/");
        private static Uri mSearchByKeywordUri = new Uri("https://searchbykeyword.chipone.example/");
        private static Uri mSearchByC1SPartNumberUri = new Uri("https://searchbyc1spartnumber.chipone.example/");
        /// <summary>
        /// Created once by the first UpdateInfo call and kept for the process lifetime; later calls
        /// never change its directory.
        /// </summary>
        private static CacheManager mCache;
        /// <summary>
        /// Largest page size seen so far across all keyword searches; starts at 0 and only grows,
        /// and SearchByKeyword uses it to detect the last page.
        /// </summary>
        private static int mMaxDisplayCount;
        #endregion メンバ
        #region プライベートメソッド

        /// <summary>
        /// 情報を更新する
        /// </summary>
        private static void UpdateInfo()
        {
            // 設定情報を反映
            if (!(Application.Current is Interface.IRenranoApplication lInterface))
            {
                // Every public entry point reaches this line through UpdateInfo, so all of them
                // fail with this exception when the current application does not implement the
                // interface.
                throw new InvalidOperationException("Renranoのアプリケーションが見つかりません");
            }

            // オプションの取得
            string lBuf = lInterface.GetChipOneConnectInfo("80");
            // The `??` keeps the current value when the setting is absent, so a missing setting
            // never clears a previously loaded header name or key.
            mApiKeyHeaderName = lBuf ?? mApiKeyHeaderName;

            lBuf = lInterface.GetChipOneConnectInfo("76");
            mApiKey = lBuf ?? mApiKey;

            // The setting is read twice, once for the null test and once for the Uri; a malformed
            // string makes the Uri constructor throw UriFormatException out of every entry point.
            mSearchByBomUri = lInterface.GetChipOneConnectInfo("50") != null
                ? new Uri(lInterface.GetChipOneConnectInfo("50"))
                : mSearchByBomUri;

            mSearchByPartsInfoUri = lInterface.GetChipOneConnectInfo("41") != null
                ? new Uri(lInterface.GetChipOneConnectInfo("41"))
                : mSearchByPartsInfoUri;

            mSearchByKeywordUri = lInterface.GetChipOneConnectInfo("90") != null
                ? new Uri(lInterface.GetChipOneConnectInfo("90"))
                : mSearchByKeywordUri;

            mSearchByC1SPartNumberUri = lInterface.GetChipOneConnectInfo("101") != null
                ? new Uri(lInterface.GetChipOneConnectInfo("101"))
                : mSearchByC1SPartNumberUri;

            // キャッシュフォルダの作成
            if (mCache == null)
            {
                // The cache directory is read only here, on the first call, so a directory change
                // in the application after that has no effect.
                mCache = new CacheManager(lInterface.GetChipOneCachedDirectory());

                // SearchByBomPartsとSearchByKeyWordPartsに変化があったときは気付けるよう落とす
                if (typeof(SearchByBomParts).GetProperty("syk_public_url") != null)
                {
                    // Stops in an attached debugger when SearchByBomParts has a public property
                    // with this exact name, so that a change to that generated type is noticed
                    // during development.
                    Debugger.Break();
                }
            }
        }
        #endregion プライベートメソッド
        #region パブリックメソッド

        /// <summary>
        /// 検索対象としなとき、検索できない、もしくは検索しないことが事前にわかっている
        /// 部品を除外したリストを作成する
        /// </summary>
        /// <param name="parts">変換の対象となるリスト</param>
        /// <param name="errors">除外した部品の情報。除外した部品がないときはnull</param>
        /// <returns>検索の対象となる部品のリスト</returns>
        public static SearchByBomParts[] NormalizeSearchByBomPartsToExecute(
            IEnumerable<SearchByBomParts> parts,
            out List<string[]> errors)
        {
            // Each part ends up in exactly one of the two lists: the parts to search, or the
            // errors list as a pair of [Reference, message].
            List<SearchByBomParts> lParts = [];
            List<string[]> lError = [];
            foreach (SearchByBomParts sbp in parts)
            {
                // 名称が設定されていないなら登録できないので検索しない
                if (string.IsNullOrEmpty(sbp.syk_usr_part_nm))
                {
                    // A null or empty name is checked first, so the length test below never sees a
                    // null name.
                    lError.Add([sbp.Reference, Renrano_.Message(400)]);
                }

                // 255文字以上のとき、検索されないので検索しない
                else if (sbp.syk_usr_part_nm.Length > 209)
                {
                    // The limit is a strict greater-than: a 209-character name is kept and a
                    // 210-character name is excluded.
                    lError.Add([sbp.Reference, Renrano_.Message(401)]);
                }

                // 検索対象に追加
                else
                {
                    lParts.Add(sbp);
                }
            }

            if (lError.Count > 0)
            {
                // Callers get null rather than an empty list when nothing was excluded, so they
                // must test for null before using errors.
                errors = [.. lError];
            }
            else
            {
                errors = null;
            }

            return [.. lParts];
        }

        /// <summary>
        /// ChipOne API経由でBom検索履歴を得る
        /// </summary>
        /// <param name="projectNo"> プロジェクト識別子 </param>
        /// <param name="projectName"> プロジェクト名称 </param>
        /// <param name="parts"> 部品表 </param>
        /// <returns> 検索結果 </returns>
        public static SearchByBomResponse SearchByBom(
            string projectNo, string projectName, SearchByBomParts[] parts)
        {
            SearchByBomPortTypeClient lSb = null;
            // Logging runs before UpdateInfo, so the call is logged even when UpdateInfo throws.
            Logger.Chip1StopDistributorBom();
            UpdateInfo();

            // Transport security requires an https endpoint address. The 2097152-byte limit is 2 ×
            // 1024 × 1024, or 2 MiB. Only the open and send timeouts are set to 10 seconds; the
            // receive timeout keeps the binding default.
            lSb = new SearchByBomPortTypeClient(
                new BasicHttpBinding(BasicHttpSecurityMode.Transport)
                {
                    MaxReceivedMessageSize = 2097152, // JSON受信用のバッファサイズ
                    OpenTimeout = TimeSpan.FromSeconds(10),
                    SendTimeout = TimeSpan.FromSeconds(10)
                },
                new EndpointAddress(mSearchByBomUri));

            // ヘッダ情報の設定
            using OperationContextScope lSeverName = new OperationContextScope(
                    lSb.InnerChannel);
            // The header property has to be placed in OutgoingMessageProperties while the scope
            // above is active, because OperationContext.Current belongs to this client's channel
            // only inside that scope.
            HttpRequestMessageProperty lHeader = new();
            if (Application.Current is Interface.IRenranoApplication lInterface)
            {
                foreach (KeyValuePair<string, string> lParam in
                    lInterface.GetRequestHeaders())
                {
                    lHeader.Headers[lParam.Key] = lParam.Value;
                }
            }

            // The API key is written after the application headers, so it wins if the application
            // also supplies a header with the same name.
            lHeader.Headers[mApiKeyHeaderName] = mApiKey;
            OperationContext.Current.OutgoingMessageProperties[
                HttpRequestMessageProperty.Name] = lHeader;

            try
            {
                // At most 200 parts are sent: 200 goes through and 201 throws. This throw happens
                // inside the try, so the catch below sees it like any service failure.
                if (parts.Count() > 200)
                {
                    throw new C1SCountOverFlowException();
                }
                // A null response is returned as-is; only a non-null response with a redirect URL
                // is changed.
                SearchByBomResponse lRes = lSb.doExecute(mServiceId, projectNo, projectName, parts);
                if (lRes != null)
                {
                    if (lRes.redirectURL != null)
                    {
                        // The separator depends on whether the URL already has a query part:
                        // "x?a=1" gets "&" and "x" gets "?".
                        if (lRes.redirectURL.Contains("?"))
                        {
                            lRes.redirectURL += "&apikey=test";
                        }
                        else
                        {
                            lRes.redirectURL += "?apikey=test";
                        }
                    }
                }

                return lRes;
            }
            catch (Exception ex)
            {
                // The catch replaces the failure with a more specific exception. An empty part
                // list is checked first, then any part with no name. Only when neither applies is
                // the original exception thrown again. This also holds for the over-200 exception
                // above.
                if (parts.Any() == false)
                {
                    throw new C1SNoProperComponentException();
                }

                foreach (SearchByBomParts sbbp in parts)
                {
                    if (string.IsNullOrEmpty(sbbp.syk_usr_part_nm))
                    {
                        throw new C1SNullPartNumbertException();
                    }
                }

                throw ex;
            }
        }

        /// <summary>
        /// 部品表から検索条件部品リストを作成する
        /// </summary>
        /// <param name="c1sPartNumber">C1Sの品番</param>
        /// <param name="reference">検索条件部品名(リファレンス番号)</param>
        /// <param name="meisai">明細番号</param>
        /// <param name="num">同一部品登録数</param>
        /// <returns>C1Sの検索条件部品リスト</returns>
        public static SearchByBomParts
            CreateSearchByBomPartsfromChipOneNumber(
                string c1sPartNumber, string reference, int meisai, int num)
        {
            // SearchByPartsInfo may answer from the cache or call the service, and it stores fresh
            // results in the cache, so building one BOM line can cause a network round trip.
            SearchByPartsInfo.SearchByPartsInfoResponse lCache = SearchByPartsInfo(c1sPartNumber);
            // Null manufacturer fields become empty strings. Slashes are then removed below, so
            // "AB/CD" becomes "ABCD".
            string lNumber = lCache.manufacturer ?? "";
            string lName = lCache.manufacturerPartNumber ?? "";

            return new SearchByBomParts()
            {
                Reference = reference,
                syk_bom_meisai = meisai.ToString(),
                syk_c1s_part_id = c1sPartNumber,
                syk_insuu = num,
                syk_usr_mfr_nm = string.IsNullOrEmpty(lNumber) ? string.Empty : lNumber.Replace("/", ""),
                syk_usr_part_nm = string.IsNullOrEmpty(lName) ? string.Empty : lName.Replace("/", ""),
            };
        }

        /// <summary>
        /// 品番から検索条件部品リストを作成する
        /// </summary>
        /// <param name="partNumber">部品表の品番</param>
        /// <param name="reference">検索条件部品名(リファレンス番号)</param>
        /// <param name="meisai">明細番号</param>
        /// <param name="num">同一部品登録数</param>
        /// <returns>C1Sの検索条件部品リスト</returns>
        public static
            SearchByBomParts CreateSearchByBomPartsfromPartNumber(
                string partNumber, string reference, int meisai, int num)
        {
            // Builds a line without a part id or manufacturer, so the search relies on the part
            // name alone. Slashes are removed, and a null partNumber throws on Replace.
            return new SearchByBomParts()
            {
                Reference = reference,
                syk_bom_meisai = meisai.ToString(),
                syk_c1s_part_id = "",
                syk_insuu = num,
                syk_usr_mfr_nm = "",
                syk_usr_part_nm = partNumber.Replace("/", ""),
            };
        }

        /// <summary>
        /// キーワード検索を実行する
        /// </summary>
        /// <param name="keyword">キーワード</param>
        /// <param name="offset">ページのオフセット</param>
        /// <returns>検索結果</returns>
        public static SearchByKeyword.SearchByKeywordResponse SearchByKeyword(string keyword, int offset)
        {
            SearchByKeyword.SearchByKeywordResponse lRes;
            SearchByKeyword.SearchByKeywordPortTypeClient lSe = null;
            // The keyword is logged before settings are refreshed and before the request is sent.
            Logger.Chip1StopSearchByKeyword(keyword, null, null);
            UpdateInfo();

            // iniファイルからServerの設定
            lSe = new SearchByKeyword.SearchByKeywordPortTypeClient(
                new BasicHttpBinding(BasicHttpSecurityMode.Transport)
                {
                    MaxReceivedMessageSize = 2097152, // JSON受信用のバッファサイズ
                    OpenTimeout = TimeSpan.FromSeconds(10),
                    SendTimeout = TimeSpan.FromSeconds(10)
                },
                new EndpointAddress(mSearchByKeywordUri));

            // ヘッダ情報の設定
            using OperationContextScope lSeverName = new OperationContextScope(
                    lSe.InnerChannel);
            HttpRequestMessageProperty lHeader = new();
            if (Application.Current is Interface.IRenranoApplication lInterface)
            {
                foreach (KeyValuePair<string, string> lParam in
                    lInterface.GetRequestHeaders())
                {
                    lHeader.Headers[lParam.Key] = lParam.Value;
                }
            }

            lHeader.Headers[mApiKeyHeaderName] = mApiKey;
            OperationContext.Current.OutgoingMessageProperties[
                HttpRequestMessageProperty.Name] = lHeader;

            // POST実行
            lRes = lSe.doExecute(mServiceId, keyword, offset);

            // Treats the result as the last page when it has no parts, its first element is null,
            // or it is shorter than the largest page seen so far. Example: a first page of 20
            // raises the maximum from 0 to 20, and a later page of 5 marks SearchedAll.
            if (lRes.parts == null || lRes.parts.Any() == false || lRes.parts[0] == null || mMaxDisplayCount > lRes.parts.Length)
            {
                // 取得数が指定の数未満ならもう読み込まない
                lRes.SearchedAll = true;
            }
            else if (mMaxDisplayCount < lRes.parts.Length)
            {
                // 表示最大数を変える
                mMaxDisplayCount = lRes.parts.Length;
            }

            return lRes;
        }

        /// <summary>
        /// C1S番号から情報を抜き出す。有効なキャッシュがあるときはキャッシュを使用する
        /// </summary>
        /// <param name="partNumber">C1S番号</param>
        /// <param name="isCacheOnly">キャッシュだけを使用するとき==true</param>
        /// <returns>取得情報</returns>
        public static SearchByPartsInfo.SearchByPartsInfoResponse SearchByPartsInfo(string partNumber, bool isCacheOnly = false)
        {
            // The cache is only guaranteed to exist after this call, so it must come before the
            // mCache access below.
            UpdateInfo();

            SearchByPartsInfo.SearchByPartsInfoResponse lResInfo
                = mCache.AtSearchByPartsInfo(partNumber, out bool lExpired);

            // A cached entry is used only when it is unexpired, its stored part number exactly
            // equals the request, and the web cache setting is not disabled. Otherwise the code
            // goes on to the cache-only check or to the network.
            if (!lExpired && lResInfo.c1SPartNumber == partNumber
                && !Setting.DonotUseWebCache)
            {
                Logger.Chip1StopSearchByPartNumber(partNumber, lResInfo?.manufacturer, lResInfo?.manufacturerPartNumber);
                return lResInfo;
            }

            if (isCacheOnly)
            {
                // With isCacheOnly, a cache miss returns null instead of querying the service;
                // callers must handle null.
                return null;
            }

            // The result object is built even when nothing matches. It then carries only the
            // service error, if any, and is still written to the cache below.
            SearchByPartsInfo.SearchByPartsInfoResponse lSpInfo = new();
            SearchByC1SPartNumber.SearchByC1SPartNumberResponse lResult
                = ExecuteSearchByC1SPartNumber(partNumber);

            // 情報を反映
            if (lResult.error != null)
            {
                lSpInfo.error = lResult.error;
            }

            // 必要な情報のみ得る
            SearchByC1SPartNumber.SearchByC1SPartNumberParts lPart = null;
            if (lResult.parts != null)
            {
                // 検索の結果が1件以上あるか
                foreach (SearchByC1SPartNumber.SearchByC1SPartNumberParts lItem in lResult.parts)
                {
                    // Only the first non-null part whose number exactly equals the request is
                    // used; other parts in the response are ignored.
                    if (lItem != null && lItem.c1SPartNumber == partNumber)
                    {
                        lPart = lItem;
                        break;
                    }
                }
            }

            // Each field is copied only when the source is non-null, so fields the service omits
            // keep their defaults.
            if (lPart != null)
            {
                lSpInfo.c1SPartNumber = lPart.c1SPartNumber;
                if (lPart.dataSheet != null)
                {
                    lSpInfo.dataSheet = lPart.dataSheet;
                }

                if (lPart.roHS != null)
                {
                    lSpInfo.roHS = lPart.roHS;
                }

                if (lPart.manufacturer != null)
                {
                    lSpInfo.manufacturer = lPart.manufacturer;
                }

                // 在庫情報は1個だけ入れる
                if (lPart.stock != null && lPart.stock.Any())
                {
                    // Only the first stock entry is used; quantity, lead time, prices, MOQ, SPQ
                    // and stock area all come from that single entry.
                    SearchByC1SPartNumber.SearchByC1SPartNumberStock lStock = lPart.stock.First();
                    if (lStock.quantity != null)
                    {
                        lSpInfo.stock = lStock.quantity;
                    }

                    if (lStock.leadTime != null)
                    {
                        lSpInfo.leadTime = lStock.leadTime;
                    }

                    // 価格があれば格納する
                    if (lStock.price != null)
                    {
                        // Price tiers are copied one for one into the SearchByPartsInfo price
                        // type, keeping the Specified flags that go with each value.
                        lSpInfo.price
                            = new SearchByPartsInfo.SearchByPartsInfoPrice[lStock.price.Length];
                        for (int i = 0; i < lStock.price.Length; i++)
                        {
                            SearchByC1SPartNumber.SearchByC1SPartNumberPrice lPrice = lStock.price[i];
                            lSpInfo.price[i] = new SearchByPartsInfo.SearchByPartsInfoPrice()
                            {
                                priceBreak = lPrice.priceBreak,
                                priceBreakSpecified = lPrice.priceBreakSpecified,
                                unitPrice = lPrice.unitPrice,
                                unitPriceSpecified = lPrice.unitPriceSpecified,
                            };
                        }
                    }

                    if (lStock.MOQ != null)
                    {
                        lSpInfo.MOQ = lStock.MOQ;
                    }

                    if (lStock.SPQ != null)
                    {
                        lSpInfo.SPQ = lStock.SPQ;
                    }

                    if (lStock.stockArea != null)
                    {
                        lSpInfo.stockArea = lStock.stockArea;
                    }
                }

                if (lPart.leadFree != null)
                {
                    lSpInfo.leadFree = lPart.leadFree;
                }

                if (lPart.category1 != null)
                {
                    lSpInfo.category1 = lPart.category1;
                }

                if (lPart.package != null)
                {
                    lSpInfo.package = lPart.package;
                }

                if (lPart.manufacturerPartNumber != null)
                {
                    lSpInfo.manufacturerPartNumber = lPart.manufacturerPartNumber;
                }

                if (lPart.category2 != null)
                {
                    lSpInfo.category2 = lPart.category2;
                }

                if (lPart.category3 != null)
                {
                    lSpInfo.category3 = lPart.category3;
                }

                if (lPart.currency != null)
                {
                    lSpInfo.currency = lPart.currency;
                }
            }

            // The reduced result is stored under the requested number, so the next call with the
            // same number can be answered from the cache by the check above.
            mCache.SaveFeelingLuckey(lSpInfo, partNumber);
            Logger.Chip1StopSearchByPartNumber(partNumber, lSpInfo?.manufacturer, lSpInfo?.manufacturerPartNumber);
            return lSpInfo;
        }

        /// <summary>
        /// C1S部品番号から情報を抜き出す
        /// </summary>
        /// <param name="c1s_id">C1S番号</param>
        /// <returns>取得情報</returns>
        private static SearchByC1SPartNumber.SearchByC1SPartNumberResponse ExecuteSearchByC1SPartNumber(string c1s_id)
        {
            // Used only by SearchByPartsInfo. It returns the raw service response and does not
            // touch the cache.
            SearchByC1SPartNumber.SearchByC1SPartNumberResponse lRes;

            // 情報を更新する
            UpdateInfo();

            // iniファイルからServerの設定
            SearchByC1SPartNumber.SearchByC1SPartNumberPortTypeClient lNu
                = new SearchByC1SPartNumber.SearchByC1SPartNumberPortTypeClient(
                    new BasicHttpBinding(BasicHttpSecurityMode.Transport)
                    {
                        MaxReceivedMessageSize = 2097152, // JSON受信用のバッファサイズ
                        OpenTimeout = TimeSpan.FromSeconds(10),
                        SendTimeout = TimeSpan.FromSeconds(10)
                    },
                    new EndpointAddress(mSearchByC1SPartNumberUri));

            // ヘッダ情報の設定
            using OperationContextScope lSeverName = new(lNu.InnerChannel);
            // The headers are built the same way as in the other calls, with the API key written
            // last.
            HttpRequestMessageProperty lHeader = new();
            if (Application.Current is Interface.IRenranoApplication lInterface)
            {
                foreach (KeyValuePair<string, string> lParam in
                    lInterface.GetRequestHeaders())
                {
                    lHeader.Headers[lParam.Key] = lParam.Value;
                }
            }

            lHeader.Headers[mApiKeyHeaderName] = mApiKey;
            OperationContext.Current.OutgoingMessageProperties[
                    HttpRequestMessageProperty.Name] = lHeader;

            // POST実行
            lRes = lNu.doExecute(mServiceId, c1s_id);
            // The response is returned unchecked; SearchByPartsInfo reads its error and parts
            // fields directly.
            return lRes;
        }

        /// <summary>
        /// キャッシュされた情報をキー部品番号で検索して取得する
        /// </summary>
        /// <param name="c1s_id">キー部品番号</param>
        /// <param name="expired">古い情報しかない場合true</param>
        /// <returns>キャッシュされた情報</returns>
        public static SearchByPartsInfo.SearchByPartsInfoResponse At_CacheOnly(string c1s_id, out bool expired)
        {
            UpdateInfo();
            // A null id becomes an empty string and surrounding spaces are trimmed, so " A1 " and
            // "A1" find the same cache entry.
            c1s_id = c1s_id is null ? "" : c1s_id.Trim();
            // Unlike SearchByPartsInfo, the entry is returned even when stale; expired tells the
            // caller whether it is stale, and no network call is made.
            SearchByPartsInfo.SearchByPartsInfoResponse sbpi = mCache.AtSearchByPartsInfo(c1s_id, out expired);
            // Logged on every call, whether or not the cache held an entry.
            Logger.Chip1StopSearchByPartNumber(c1s_id, sbpi?.manufacturer, sbpi?.manufacturerPartNumber);
            return sbpi;
        }

        /// <summary>
        /// Webページを開く。ただし、規約に同意している必要がある
        /// </summary>
        public static void OpenSearchableWebSite()
        {
            if (!(Application.Current is Interface.IRenranoApplication lInterface))
            {
                // Does nothing, without an error, when the running application does not implement
                // the interface.
                return;
            }

            // Of the values GetChipOneLocal provides, only the market setting is read here.
            lInterface.GetChipOneLocal(out _, out string c1sMarket, out _, out _);

            if (c1sMarket == "chipone")
            {
                Renrano.Utility.IO.Process.Start("https://www.chipone.net/", null);
            }
            else
            {
                Renrano.Utility.IO.Process.Start("https://www.chipone.net/", null);
            }
        }
        #endregion パブリックメソッド
    }
}
