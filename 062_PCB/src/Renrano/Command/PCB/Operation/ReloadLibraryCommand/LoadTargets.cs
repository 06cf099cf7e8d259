/*
 * Replaces the library and footprint of each target store with ones loaded from a chosen parts
 * source. LoadBody takes one of two paths. With no link key, each non-empty store gets its library
 * and footprint from a source IO picked by the options, and caches cut repeat loads. With a link
 * key, stores are grouped by a computed keyword and searched in one batch in the CCM2 source.
 * Groups with no hit or with several hits are recorded, and the getters read them after LoadBody
 * has run.
 */
using SearchResult = Renrano.Data.IO.SQLite.SearchResult;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Data.Interface;

namespace Renrano.Command.PCB.Operation.ReloadLibraryCommand;

/// <summary>
/// Targetsを読み込むクラス。
/// </summary>
public class LoadTargets
{
    bool _sourceIsDB;
    bool _sourceIsApprovedLatest;
    bool _useTopSide;
    TargetsOption.SourceDBType _dbType;
    Targets _targets;
    Dictionary<string, Library> _libCache;
    Dictionary<FootprintCacheKey, FootPrint> _footCache;
    PartsCcm2IO.Ccm2LinkAttribute? _linkKey;
    string _mappingAttribute;
    List<(string linkKeyword, Store target)> _noHitTargets;
    List<(string linkKeyword, Store target, int count)> _dupHitTargets;
    Dictionary<Store, (string linkKeyword, Store target)> _noHitTargetDict;
    Dictionary<Store, (string linkKeyword, Store target, int count)> _dupHitTargetDict;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="targets"></param>
    /// <param name="option"></param>
    public LoadTargets(Targets targets, TargetsOption option)
    {
        _targets = targets;
        _sourceIsDB = option.IsSourceDatabase;
        _sourceIsApprovedLatest = option.IsSourceApprovedLatest;
        // Bottom footprints are used only when the option enables them.
        _useTopSide = !option.EnableBottomFootprint;
        _dbType = option.DBType;
        _linkKey = option.SelectedLinkKey;
        _mappingAttribute = option.SelectedMappingAttribute;

        _noHitTargets = new();
        _dupHitTargets = new();
        _noHitTargetDict = new();
        _dupHitTargetDict = new();
    }
    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="targets"></param>
    public LoadTargets(Targets targets)
    {
        _targets = targets;
        _sourceIsDB = true;
        _dbType = TargetsOption.SourceDBType.All;
    }

    /// <summary>
    /// 名前から、検索結果無しだったライブラリとCCMオブジェクト名を取得する。
    /// </summary>
    /// <param name="lib"></param>
    /// <returns>string targetName, string CcmObjName</returns>
    public (string linkKeyword, string targetName, Store target)? GetNotHitTarget(Store lib)
    {
        // The first element is the link key's view name, not a target name. The dictionary is
        // filled only at the end of the mapping search in LoadBody, so this returns null until
        // then.
        if (_noHitTargetDict.ContainsKey(lib))
        {
            var val = _noHitTargetDict[lib];
            return (_linkKey!.ViewName, val.linkKeyword, val.target);
        }
        return null;
    }
    /// <summary>
    /// 名前から、重複した結果数と検索結果無しだったライブラリとCCMオブジェクト名を取得する。
    /// </summary>
    /// <param name="lib"></param>
    /// <returns>string targetName, string CcmObjName, int count</returns>
    public (string linkKeyword, string targetName, Store target, int count)? GetDupHitTarget(Store lib)
    {
        if (_dupHitTargetDict.ContainsKey(lib))
        {
            var val = _dupHitTargetDict[lib];
            return (_linkKey!.ViewName, val.linkKeyword, val.target, val.count);
        }
        return null;
    }
    public void LoadBody()
    {
        using var navi = ProgressNavigator.CreateNavigator(null);
        // A selected link key switches from per-store loading to the keyword search.
        if (_linkKey is null)
        {
            LoadBasicBody(navi);
        }
        else
        {
            LoadCcm2MappingSearch(navi);
        }
    }
    void LoadBasicBody(ProgressNavigator.IClient p)
    {
        _libCache = new Dictionary<string, Library>();
        _footCache = new Dictionary<FootprintCacheKey, FootPrint>();
        var db = Parts.DefaultIO;
        // A database source picks CCM, Master or Local IO from the DB type, and any other type,
        // such as All, uses the default IO. A non-database source reads from the current project.
        var x = _sourceIsDB ?
            (_dbType switch
            {
                TargetsOption.SourceDBType.CCM => Parts.Ccm2IO,
                TargetsOption.SourceDBType.Master => Parts.QdbMasterIO,
                TargetsOption.SourceDBType.Local => Parts.QdbLocalIO,
                _ => db
            }) : Parts.CurrentProjectIO;
        using var subp = p.CreateSubNavigator(1.0, _targets.Count);
        foreach (var o in _targets)
        {
            // Empty stores are skipped before the step is counted, so the progress may end short
            // of the target count.
            if (o.IsEmpty()) continue;
            subp.IncStep(1);
            LoadFromBasic(o, x);
        }
    }
    void LoadCcm2MappingSearch(ProgressNavigator.IClient p)
    {
        using (var subp = p.CreateSubNavigator(1.0, _targets.Count))
        {
            foreach (var (lib, stores) in SearchWhere(_targets))
            {
                subp.IncStep(1);
                // A null library leaves that group's stores without replacements.
                if (lib is null) continue;
                foreach (var store in stores)
                {
                    // Each store gets its own clone, so changes to one store's library do not
                    // reach the others that share the keyword.
                    store.LibraryReplaced = lib.Clone(true) as Library;
                    // The footprint is loaded from the replaced library's path with no footprint
                    // path, always through the CCM2 IO.
                    store.FootReplaced = Parts.LoadPcbBodyToPlace(store.LibraryReplaced!.Path, null, Parts.Ccm2IO, false, true, _useTopSide) as FootPrint;
                }
            }
        }
        // The dictionaries are built only after SearchWhere has been enumerated to the end,
        // because the lists are filled lazily during that enumeration.
        _noHitTargetDict = _noHitTargets.ToDictionary(p => p.target);
        _dupHitTargetDict = _dupHitTargets.ToDictionary(p => p.target);
    }
    void LoadFromBasic(Store p, IPartsIO x)
    {
        /* Table and Library */
        if (p.IsNeedLibraryReplaced)
            p.LibraryReplaced = LoadLibrary(p.Foot, x);
        /* Table to Library */
        if (p.IsNeedFootReplaced)
        {
            string footPath = p.Foot.Path;
            // The top side is used when the footprint is on layer 1, when bottom footprints are
            // disabled, or when the replaced library is missing or has no bottom footprints.
            bool useTopFootprint = p.Foot.Layer == 1
                || _useTopSide || !(p.LibraryReplaced?.UseBottomFootprint ?? false);
            HashSet<Renrano.Data.QID.Path> set = new();
            if (p.LibraryReplaced != null)
            {
                if (useTopFootprint)
                {
                    set.AddRange(p.LibraryReplaced.TopFootprints.AssignedFootprints.Select(p => p.Path));
                }
                else
                {
                    set.AddRange(p.LibraryReplaced.BottomFootprints.AssignedFootprints.Select(p => p.Path));
                }
                // If the store's current footprint path is not among the library's assigned paths
                // on that side (compared by QID), the first assigned path is used instead.
                if (set.FirstOrDefault(q => q.ToQID() == p.Foot.Path.PathToQID()) == null)
                    footPath = (string)set.FirstOrDefault();
            }
            if (!footPath.IsEmpty())
            {
                p.FootReplaced = LoadFoot(p.Foot, footPath, x); //For table on DB place
                if (p.FootReplaced != null)
                {
                    var footQidPath = footPath.PathToPath();
                    // On the bottom side, the active path goes to bottom footprints only if the
                    // loaded footprint itself uses them, and otherwise falls back to top.
                    if (!useTopFootprint)
                    {
                        if (p.FootReplaced.UseBottomFootprint)
                        {
                            p.FootReplaced.BottomFootprints.SetActivePath(footQidPath);
                        }
                        else
                        {
                            p.FootReplaced.TopFootprints.SetActivePath(footQidPath);
                        }
                    }
                    else
                    {
                        p.FootReplaced.TopFootprints.SetActivePath(footQidPath);
                    }
                }

            }
        }
    }
    Library LoadLibrary(FootPrint p, IPartsIO x)
    {
        /* Library Cache */
        var path = p.LibraryPath;
        var lib = _libCache.At(path);
        // A cache hit returns a clone, so callers cannot change the cached library.
        if (lib is not null) return lib.Clone(true) as Library;
        if (p.IsCcm2OtherWorkspace) return null;
        // A CCM source accepts only CCM2 footprints, Master and Local accept only non-CCM2 ones,
        // and other types accept both.
        switch (_dbType)
        {
            default:
                break;
            case TargetsOption.SourceDBType.CCM:
                //Footprint will be CCM
                if (p.IsCcm2) break;
                return null;
            case TargetsOption.SourceDBType.Master:
            case TargetsOption.SourceDBType.Local:
                if (p.IsCcm2) return null;
                break;

        }
        // The section chosen by LoadCheck stays active until the method returns, so it covers the
        // load on the next line.
        using var disp = LoadCheck(p.LibraryPath.PathToQID());
        return _libCache[path] = Parts.LoadObjectIncludingForce<Library>(path, x);
    }
    FootPrint LoadFoot(FootPrint p, string x, IPartsIO y)
    {
        /* Table on DB Cache */
        FootprintCacheKey key = new FootprintCacheKey(p.LibraryPath, x);
        var foot = _footCache.At(key);
        if (foot is not null) return foot.Clone(true) as FootPrint;
        {
            if (p.IsCcm2OtherWorkspace) return null;
            switch (_dbType)
            {
                default:
                    break;
                case TargetsOption.SourceDBType.CCM:
                    //Footprint will be CCM
                    if (p.IsCcm2) break;
                    return null;
                case TargetsOption.SourceDBType.Master:
                case TargetsOption.SourceDBType.Local:
                    if (p.IsCcm2) return null;
                    break;

            }
        }
        using var disp = LoadCheck(p.LibraryPath.PathToQID());
        return _footCache[key] = Parts.LoadPcbBodyToPlace(p.LibraryPath, x, y, true, true, _useTopSide) as FootPrint;
    }

    /// <summary>
    /// Returns null when CCM2 IO is not in use; a using on null is valid. For example, if a latest
    /// exists and an approved latest exists, and the latest is neither being edited nor linked, the
    /// approved-latest section is used.
    /// </summary>
    IDisposable? LoadCheck(QID qid)
    {
        var cond1 = Parts.UseCcm2IO;
        if (!cond1) return null;
        if (_sourceIsApprovedLatest) return PartsCcm2IO.CreateSectionUseApprovedLatest();
        var cond2 = PartsCcm2IO.ExistLatest((string)qid);
        var cond3 = PartsCcm2IO.ExistLatestBeingEdited((string)qid) || !PartsCcm2IO.ExistApprovedLatest((string)qid) || PartsCcm2IO.ExistLinkLatest((string)qid);
        if (cond2 && cond3) return PartsCcm2IO.CreateSectionUseLatest();
        return PartsCcm2IO.CreateSectionUseApprovedLatest();
    }

    IEnumerable<(Library lib, IEnumerable<Store> stores)> SearchWhere(IEnumerable<Store> p)
    {
        if (_linkKey is null) yield break;
        if (!Parts.UseCcm2IO) yield break;
        // Stores whose keyword is empty are dropped here and appear in neither the no-hit nor the
        // duplicate list. Grouping means each distinct keyword is searched once.
        var series = p.Select(LinkKeyValue).ToArray().Where(p => !p.Item1.IsEmpty()).GroupBy(p => p.Item1).
            ToDictionary(p => p.Key, p => p.ToList());
        var search = SearchForLinkKey(series.Keys).ToDictionary(p => p.linkKey);
        foreach (var c in series)
        {
            if (!search.ContainsKey(c.Key))
            {
                // A keyword with no result marks every store in its group as no-hit.
                _noHitTargets.AddRange(c.Value);
                continue;
            }
            var res = search[c.Key];
            // More than one hit is recorded with its count, and nothing is loaded for that group.
            if (res.result.HitCount > 1)
            {
                var t = c.Value.Select(p => (p.Item1, p.Item2, res.result.HitCount));
                _dupHitTargets.AddRange(t);
                continue;
            }
            var x = res.result.Results.FirstOrDefault() as SearchResult.CcmObject;
            // The section is declared inside the loop body, so it stays open across the yield. It
            // therefore also covers the caller's footprint loads for this group.
            using var dp = LoadCheck(x);
            // The library path is built from the hit's shared ID under the library header.
            var hit = Parts.LoadObjectIncludingForce<Library>(
                new Parts.Header_objs(Parts.Header.Spatials.Library, Parts.Header.SubTypes.libraries, x.SharedID, null).Path, Parts.Ccm2IO);
            yield return (hit, c.Value.Select(p => p.target));
        }

    }
    IEnumerable<(string linkKey, SearchForNameFromIO.Result? result)> SearchForLinkKey(IEnumerable<string> p)
    {
        if (_linkKey is null) yield break;
        if (!Parts.UseCcm2IO) yield break;
        // All keywords are searched in one batch against the link key's attribute name. Keywords
        // with no result are not yielded.
        var search = new SearchForNameFromIO(_linkKey.AttrName, p);
        search.DoSearch();
        foreach (var x in p)
        {
            var s = search.At(x);
            if (s is null) continue;
            yield return (x, s);
        }
    }

    /// <summary>
    /// 変換先がCCMオブジェクトだった場合に、最新承認済の取り込み処理、最新の取り込み処理に変更する。
    /// </summary>
    /// <param name="p"></param>
    /// <returns>取り込み処理。</returns>
    IDisposable? LoadCheck(SearchResult.CcmObject p)
    {
        // When unapproved objects are not allowed, no section is opened. Otherwise the latest is
        // used only for an object that is marked latest.
        var cond = PartsCcm2IO.AllowUseUnApprovedObject();
        if (!cond) return null;
        if (p.IsLatest) return PartsCcm2IO.CreateSectionUseLatest();
        return PartsCcm2IO.CreateSectionUseApprovedLatest();
    }
    (string linkKey, Store target) LinkKeyValue(Store p)
        => (new Ccm2LinkKey(_linkKey!, _mappingAttribute, p.Foot).Keyword, p);
}
