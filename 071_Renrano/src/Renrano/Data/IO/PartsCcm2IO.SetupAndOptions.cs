/*
 * Provides the CCM-backed parts IO: it searches, exposes CCM settings and revision checks, and
 * reads stored binaries. Setup subscribes to the permission and environment events, registers this
 * instance's Qcom search and starts the API, and Stop removes those subscriptions and stops the
 * API. FindResultsByQid merges AND and OR search hits into one FindResult per requested keyword
 * and adjusts the hit count for Qids found more than once. Most static members forward to API, and
 * the section methods switch static option state until the returned IDisposable is disposed.
 * ReadBinary opens XML files through _storage once AccsessOK has lazily set it up, and falls back
 * to a library binary read for parts when opening throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
#nullable enable

using SearchItem = Renrano.Soap.CCM.ISearchItem;
using SearchItemObject = Renrano.Soap.CCM.ISearchItemObject;
using static Renrano.Data.IO.SQLite;
using Renrano.Soap.CCM;
using Renrano.Data.PCB;
using Renrano.Utility.CSharp;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility;
using Renrano.Utility.Extension;
using static Renrano.Data.Extension.extensions__SQLite_SearchResult;
using Renrano.Data.Web;
using Renrano.Soap.Interface;
using Renrano.Data.Interface;
using Renrano.Soap;
using MessagePack;
using System.Windows;
using Renrano.Data.Extension;
using static Renrano.Data.Extension.extensions__SQLite_SearchResult;
namespace Renrano.Data.IO
{
    /// <summary>
    /// CCMを通してパーツ情報の保存・読込を行うクラスです
    /// </summary>
    public partial class PartsCcm2IO : PartsBaseUcrIO
    {
        /// <summary>
        /// 検索処理
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        Dictionary<string, FindResult> FindResultsByQid(IEnumerable<string> keys, (IEnumerable<SearchItem> AndList, IEnumerable<SearchItem> OrList) items, Ccm2FindOption option)
        {
            // Hits are tagged true for the AND list and false for the OR list, grouped first by
            // the searched keyword (the item's name) and then by the hit's Qid.
            var r = items.AndList.Select(h => (true, h)).Concat(items.OrList.Select(h => (false, h)))
                .GroupBy(h => h.h.Name)
                .ToDictionary(h => h.Key, h => (from j in h
                                                from hit in j.h.Hits ?? new List<SearchItemObject>()
                                                group (j.Item1, j.h.HitCount, hit) by hit.Qid)
                                               .ToDictionary(k => k.Key, k => k.ToList()));
            // Passes the Qids of all keywords to API.Touches in one call, with duplicates removed
            // by the HashSet, before any per-key processing.
            API.Touches(new HashSet<string>(r.Values.SelectMany(h => h.Keys)), null);
            var result = new Dictionary<string, FindResult>();

            // Every requested key gets an entry, even one with no hits, starting with an empty
            // Result and a HitCount of 0.
            foreach(var i in keys)
            {
                //BundleIDなどに変換
                var ret = result[i] = new FindResult() { Result = new List<SQLite.SearchResult.Object>(), HitCount = 0 };

                // A key with no grouped hits keeps its empty FindResult.
                var l = r.At(i);
                if (l is null) continue;
                int h = 0;
                // Collects the HitCount values from AND-tagged entries; the next line does the
                // same for OR-tagged entries.
                int[] count1 = l.Values.SelectMany(a => a).Where(a => a.Item1).Select(a => a.Item2).ToArray();
                int[] count2 = l.Values.SelectMany(a => a).Where(a => !a.Item1).Select(a => a.Item2).ToArray();
                // Each search item's HitCount is copied onto every one of its hits, so the first
                // value of each list is that list's count. Example: AND count 5 plus OR count 3
                // gives h = 8.
                h = (count1.Any() ? count1.FirstOrDefault() : 0)
                    + (count2.Any() ? count2.FirstOrDefault() : 0);
                // g holds every entry whose Qid was hit more than once, for example once from the
                // AND list and once from the OR list.
                var g = l.Values.Where(a => a.Count > 1)
                    .SelectMany(a => a).ToArray();
                //g内で重複したものはカウントしないように
                var notOverlap = g.Where(a => option.IsMatch(a.Item1)).ToArray();
                // Removes the discarded duplicates from the total. Example: a Qid is in both lists
                // and IsMatch accepts only the AND flag, so g has 2 entries and notOverlap has 1,
                // and h drops from 8 to 7.
                h -= (g.Length - notOverlap.Length);
                // Qids hit exactly once are kept whatever option.IsMatch says.
                var k = l.Values.Where(a => a.Count == 1).SelectMany(a => a).ToArray();

                foreach (var j in notOverlap.Concat(k))
                {
                    // The lookup flag is the inverse of the AND/OR tag, so AND hits pass false and
                    // OR hits pass true. Qids that storage cannot resolve are skipped.
                    var obj = _storage.FindObject(j.Item3.Qid, !j.Item1);
                    if (obj is null)
                        continue;
                    ret.Result.Add(obj);
                }
                // HitCount is set only when at least one object resolved; otherwise it stays 0
                // even if the searched counts were positive.
                if (!ret.Result.Any())
                    continue;
                ret.HitCount = h;
            }
            return result;
        }

        public override IPartsIO Setup()
        {
            // The version check runs before the option flags are set and before API.SetUp.
            API.CheckVersionUp();
            EnableLMF = false;
            EnableLocal = true;    //ローカルライブラリが使用できます
            // Removing each handler before adding it keeps repeated Setup calls from registering
            // the same handler twice.
            StaticResource.CompletedReadPermissionsEvent -= OnReadPermissionsCompleted;
            StaticResource.CompletedReadPermissionsEvent += OnReadPermissionsCompleted;

            StaticResource.CompletedEnvironemntEvent -= OnReadEnvironmentCompleted;
            StaticResource.CompletedEnvironemntEvent += OnReadEnvironmentCompleted;

            // Replaces any previously registered Qcom search delegate with this instance's
            // SearchQcom.
            StaticResource.QcomSearchResult = new Func<QcomSearchArgs, QcomSearchResults>(SearchQcom);

            API.SetUp();

            // Runs after API.SetUp, and the method returns this so the call can be chained.
            Renrano.Soap.Account.API.ReadyGetPermission();

            return this;
        }

        /// <summary>
        /// Storageのリソースを解放しインスタンスが使用できなくなります
        /// </summary>
        public void Stop()
        {
            // Removes the same handlers Setup added; removing a handler that is not subscribed has
            // no effect.
            StaticResource.CompletedReadPermissionsEvent -= OnReadPermissionsCompleted;
            StaticResource.CompletedEnvironemntEvent -= OnReadEnvironmentCompleted;

            API.Stop();
        }

        /// <summary>
        /// Qfileのアップロード時に上書きを禁止する機能を抑止します
        /// </summary>
        /// <returns></returns>
        public static IDisposable CreateSectionForceOverwriteQfile()
        {
            // Sets _force_overwite_qfile to true for the lifetime of the returned section.
            return _force_overwite_qfile.CreateSection_Change(true);
        }

        /// <summary>
        /// シンボルの一覧サムネイル作成処理を登録します
        /// </summary>
        /// <param name="creator"></param>
        public static void SetThumbnailCreator(Func<Gate, System.Drawing.Size, string, string>? creator)
            => _library_symbol_thumbnail_creator = creator!;

        /// <summary>
        /// アセンブリの一覧サムネイル作成処理を登録します
        /// </summary>
        /// <param name="creator"></param>
        public static void SetThumbnailCreator(Func<GateBundle, System.Drawing.Size, string, string>? creator)
            => _library_gate_bundle_thumbnail_creator = creator!;

        /// <summary>
        /// フットプリントの一覧サムネイル作成処理を登録します
        /// </summary>
        /// <param name="creator"></param>
        public static void SetThumbnailCreator(Func<IAssignedFootprint, System.Drawing.Size, string, string>? creator)
            => _library_footprint_thumbnail_creator = creator!;

        /// <summary>
        /// シンボルのサムネイル作成処理を登録します
        /// </summary>
        /// <param name="creator"></param>
        public static void SetThumbnailCreator(Func<Symbol, System.Drawing.Size, string, string>? creator)
            => _symbol_thumbnail_creator = creator!;

        /// <summary>
        /// フットプリントのサムネイル作成処理を登録します
        /// </summary>
        /// <param name="creator"></param>
        public static void SetThumbnailCreator(Func<IOFootPrint, System.Drawing.Size, string, string>? creator)
            => _footprint_thumbnail_creator = creator!;

        /// <summary>
        /// カテゴリID（表示する場合はカテゴリID単体ではなくこれを必ずつけて表示するようにしてください）
        /// </summary>
        /// <returns></returns>
        public static string GetCategoryIDName() => API.GetCategoryIDName();

        /// <summary>
        /// Ref名（表示する場合はRef名単体ではなくこれを必ずつけて表示するようにしてください）
        /// </summary>
        /// <returns></returns>
        public static string GetReferenceName() => API.GetReferenceName();

        /// <summary>
        /// Forwards to API, like GetValueName below.
        /// </summary>
        public static string GetStatusName() => API.GetStatusName();

        public static string GetValueName() => API.GetValueName();

        /// <summary>
        /// 登録されているCCM用属性かどうか
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public static bool IsCcmAttribute(string attribute)
        {
            // Checks extended attributes first, then standard attributes, then the CCM_ID enum
            // name; the final comparison is ordinal and case-sensitive.
            var r = API.GetExAttributes();
            if (r is { } && r.At(attribute) is { })
                return true;
            if (API.GetStdAttribute(attribute) is { })
                return true;
            //CCMID属性
            if (Renrano.Type.DefinitionedAttribute.CCM_ID.ToString().Equals(attribute))
                return true;
            return false;
        }

        /// <summary>
        /// 独自CCM属性の名前
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<string> GetCcmAttributeName()
        {
            // Because this is an iterator, API.GetExAttributes runs on first enumeration, not when
            // the method is called; a null result yields an empty sequence.
            var r = API.GetExAttributes()?.Select(a => a.Name);
            if (r is null)
                yield break;
            foreach (var i in r)
                yield return i;
        }

        /// <summary>
        /// CCMにある属性名を渡して、属性に対応するIDを返す
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public static LibraryHasAttributeType? GetLibraryHasAttributeTypeForCCM(string attribute)
        {
            var r = API.GetExAttributes();
            // A standard attribute wins over an extended attribute with the same name. The
            // standard one is identified by its Key, and the extended one by its Id converted to a
            // string.
            if (API.GetStdAttribute(attribute) is { } stdObj)
                return LibraryHasAttributeType.CreateCcmAttributeType(stdObj.Key);
            if (r is { } && r.At(attribute) is { } r1)
                return LibraryHasAttributeType.CreateCcmAttributeType(r1.Id!.ToString()!);
            return null;
        }

        /// <summary>
        /// 最新承認取得オプションを有効化します
        /// </summary>
        /// <returns></returns>
        public static IDisposable CreateSectionUseApprovedLatest()
        {
            // Both section methods set _change_use_approved_latest to true and differ only in the
            // value written to _use_approved_latest; disposal ends the sections in reverse order
            // of creation.
            var ret1 = _use_approved_latest.CreateSection_Change(true);
            var ret2 = _change_use_approved_latest.CreateSection_Change(true);
            return new CallbackSection(() => { ret2.Dispose(); ret1.Dispose(); });
        }

        /// <summary>
        /// 最新取得オプションを有効化します
        /// </summary>
        /// <returns></returns>
        public static IDisposable CreateSectionUseLatest()
        {
            var ret1 = _use_approved_latest.CreateSection_Change(false);
            var ret2 = _change_use_approved_latest.CreateSection_Change(true);
            return new CallbackSection(() => { ret2.Dispose(); ret1.Dispose(); });
        }

        /// <summary>
        /// 最適化取得（CCMの最適化取得ではない）を有効化します
        /// </summary>
        /// <returns></returns>
        public static IDisposable? CreateSectionUseOptimizeLatestOrApproved()
        {
            // Returns null, so no section is opened; a using statement accepts a null IDisposable.
            return null;
        }

        /// <summary>
        /// 最新承認済取得オプションを取得します
        /// </summary>
        /// <returns></returns>
        public static bool UseApprovedLatest() => _use_approved_latest.State;

        /// <summary>
        /// 未承認オブジェクトの使用を許可するか
        /// </summary>
        /// <returns></returns>
        public static bool AllowUseUnApprovedObject()
        {
            return API.GetAllowUseOfUnapprovedObjects();
        }

        /// <summary>
        /// レビュー中のオブジェクトへの編集を許可するか
        /// </summary>
        /// <returns></returns>
        public static bool AllowEditingObjectsUnderReview() => API.GetAllowEditingObjectsUnderReview();

        /// <summary>
        /// 上書き操作を許可するか
        /// </summary>
        /// <returns></returns>
        public static bool AllowLocalOverwrites()
        {
            return API.GetAllowLocalOverwrite();
        }

        /// <summary>
        /// 承認済最新が存在するか
        /// </summary>
        /// <param name="qid"></param>
        /// <returns></returns>
        public static bool ExistApprovedLatest(string qid) => API.AtApprovedObject(qid) is { };

        /// <summary>
        /// 取得可能なオブジェクトの中で最新のオブジェクトが存在するか
        /// </summary>
        /// <param name="qid"></param>
        /// <returns></returns>
        public static bool ExistLatest(string qid) => API.AtLatestObject(qid) is { };

        /// <summary>
        /// Returns true only when both an approved and a latest object exist with different
        /// revisions. Example: approved Rev 3 and latest Rev 4 give true, while Rev 3 for both
        /// gives false.
        /// </summary>
        public static bool ExistLatestBeingEdited(string qid)
        {
            //取得可能なリビジョンが最新であるならそのリビジョンは編集対象
            var approved = API.AtApprovedObject(qid);
            if (approved is not { })
                return false;
            var exist_latest = API.AtLatestObject(qid);
            if (exist_latest is not { })
                return false;
            return !(approved.Rev == exist_latest.Rev);
        }

        /// <summary>
        /// 指定したQidに対するCCMIDを取得する
        /// </summary>
        /// <param name="qid"></param>
        /// <returns></returns>
        public static int? ToCCMID(string qid)
        {
            // Null when API has no latest object for the qid.
            return API.AtLatestObject(qid)?.ID;
        }

        /// <summary>
        /// データベースに保存された読込可能対象を種別に変換
        /// </summary>
        /// <param name="latest"></param>
        /// <returns></returns>
        public static Parts.Header.SubTypes ToSubType(Ccm2ObjectLatest latest)
        {
            // Any other Ccm2ObjectLatest subtype, and also null because the discard pattern
            // matches null, maps to foot_prints.
            return latest switch
            {
                Ccm2PartLatest => Parts.Header.SubTypes.libraries,
                Ccm2SymbolLatest => Parts.Header.SubTypes.symbols,
                Ccm2FootprintLatest => Parts.Header.SubTypes.foot_prints,
                _ => Parts.Header.SubTypes.foot_prints
            };
        }

        /// <summary>
        /// Qfileアップロード上書きエラーの対象種別
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Parts.Header.SubTypes ToSubType(CcmUploadQfileException.OverWriteError.ObjectType type)
        {
            // Any type other than Part or Symbol maps to foot_prints.
            return type switch
            {
                CcmUploadQfileException.OverWriteError.ObjectType.Part => Parts.Header.SubTypes.libraries,
                CcmUploadQfileException.OverWriteError.ObjectType.Symbol => Parts.Header.SubTypes.symbols,
                _ => Parts.Header.SubTypes.foot_prints,
            };
        }


        /// <summary>
        /// 最新データが存在するか、もしくは編集中最新が存在する確認
        /// </summary>
        /// <param name="qid"></param>
        /// <returns></returns>
        public static bool ExistLatestOnlyOrLatestBeingEdited(string qid)
        {
            // Order matters: a newer revision over an approved one counts first; an approved
            // object without a newer revision gives false; otherwise the result is true only if a
            // latest object exists without any approved one.
            if (ExistLatestBeingEdited(qid))
                return true;
            if (ExistApprovedLatest(qid))
                return false;
            //承認
            return ExistLatest(qid);
        }

        /// <summary>
        /// リンクしている最新が存在するか
        /// </summary>
        /// <param name="qid"></param>
        /// <returns></returns>
        public static bool ExistLinkLatest(string qid)
        {
            //パーツ自体は承認済でなければ開くことができないのでその状態で調べる
            if (API.AtApprovedObject(qid) is not Ccm2PartLatest part)
                return false;
            // Symbols are checked before footprints, and the first linked Qid that qualifies ends
            // the search.
            foreach (var i in part.Symbols)
                if (ExistLatestOnlyOrLatestBeingEdited(i.QID))
                    return true;
            foreach (var i in part.Footprints)
                if (ExistLatestOnlyOrLatestBeingEdited(i.QID))
                    return true;
            return false;
        }

        /// <summary>
        /// 利用可能かどうか
        /// </summary>
        /// <returns></returns>
        public override bool AccsessOK()
        {
            // _storage.Setup runs only after the first successful access check, while _initialized
            // is null or false; a failed check leaves storage untouched.
            var res = API.AccsessOK();
            if (res && !_initialized.GetValueOrDefault())
            {
                _storage.Setup();
                _initialized = true;
            }
            return res;
        }

        /// <summary>
        /// 承認済最新をデフォルトで選択するか
        /// </summary>
        public static bool SelectedApprovedLatestDefaultValue
        { get => accessChecked; private set => accessChecked = value; }
        /// <summary>
        /// LMFログイン許可
        /// </summary>
        public static bool EnableLMF
        { get => accessGranted; private set => accessGranted = value; }
        /// <summary>
        /// ローカルライブラリ使用可能か
        /// </summary>
        public static bool EnableLocal
        { get => enableLocal; private set => enableLocal = value; }

        /// <summary>
        /// 秘密属性を表示するかどうか
        /// </summary>
        public static bool VisibleSecretAttribute
        { get => ccmSearchEnabled; private set => ccmSearchEnabled = value; }

        /// <summary>
        /// 承認もしくは申請するか
        /// </summary>
        public static StateCondition<Ccm2ApproveOption> SaveWithApproveRequest => approveOptionCondition;

        /// <summary>
        /// バイナリファイルの読込
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        protected override IPartsIO_ReadBinaryResult? ReadBinary(IPartsIO_ReadBinaryArgs args)
        {
            // Returns null without touching storage when access fails, and also for rows that are
            // not CcmObject.
            if (!AccsessOK())
                return null;
            if (args.row is not SQLite.SearchResult.CcmObject c)
                return null;
            // An explicit key in args takes precedence over the key derived from the row.
            var key = args.key ?? args.row.GetObjectKey();
            try
            {
                var opened = _storage.OpenXmlFile(c.BinaryRev, c.SharedID
                    , out var tags, out var queryings, out var path, out var path_2);
                // Both paths are disposed whether or not opening succeeded; using accepts null
                // values.
                using (path)
                using (path_2)
                {
                    if (!opened)
                        return null;
                    // When there are two files, the first becomes the head and the second the
                    // body. The model comes from the "model" tag, then falls back to SharedModel,
                    // and is filled only when NeedModel is set.
                    if (path is { } && path_2 is { })
                    {
                        using var head = path.CreateStreamReader();
                        using var body = path_2.CreateStreamReader();
                        return new IPartsIO_ReadBinaryResult
                        {
                            head = TemporaryMemoryStore.Create(head),
                            body = TemporaryMemoryStore.Create(body),
                            key = key,
                            model = args.NeedModel ? tags.At("model") ?? c.SharedModel : null
                        };
                    }
                    // When there is a single file, it becomes the head and body stays null.
                    if (path is { })
                    {
                        using var body = path.CreateStreamReader();
                        return new IPartsIO_ReadBinaryResult
                        {
                            head = TemporaryMemoryStore.Create(body),
                            body = null,
                            key = key,
                            model = args.NeedModel ? tags.At("model") ?? c.SharedModel : null
                        };
                    }
                }
            }
            catch
            {
                // Any exception from opening or reading lands here. The latest object is used when
                // IsObjectUsable allows it without cache, otherwise the approved one.
                Ccm2ObjectLatest? latest = null;
                if (IsObjectUsable(key.ID, false))
                {
                    latest = API.AtLatestObject(key.ID);
                }
                else
                {
                    latest = API.AtApprovedObject(key.ID);
                }
                // Only parts fall back to ReadLibraryBinary; symbols, footprints and missing
                // objects fall through to null.
                if (latest is Ccm2PartLatest)
                {
                    return ReadLibraryBinary(args, latest);
                }
            }
            return null;
        }

        /// <summary>
        /// 取得可能か
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        bool IsLatestForArgs(IPartsIO_AtArgs args)
        {
            // The key's ID and the args' UseCached flag are passed through to IsObjectUsable.
            return IsObjectUsable(args.key.ID, args.UseCached);
        }
    }
}
