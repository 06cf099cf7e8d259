/*
 * Exports a revision-to-revision BOM comparison of a schematic project to an Excel workbook.
 * ExportFile picks a before and an after revision record, runs RevisionComparer on them, and turns
 * each side's standard BOM text and per-variation BOM text into diff library rows paired by
 * compare key. It can prepend board info to every set and can drop rows with no difference. Three
 * library sets (current project symbols, before, after) are then wrapped in attribute providers
 * behind a BomAttributeProviderRouter. TemplateBomCreator fills the format file from that router
 * and saves the result.
 */
using SchematicProjectInfoItem = Renrano.Data.SchematicProjectInfoItem;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Command.Project.DetailCommand.Revision;
using Renrano.Command.Project.DetailCommand.TemplateExcel;
using Renrano.Command.Project.DetailCommand.TemplateExcel.Diff;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Soap.Excel;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using KeyVariationAttributeDictionary = System.Collections.Generic.Dictionary<string, System.Collections.Generic.IList<Renrano.Command.Project.DetailCommand.TemplateExcel.ITemplateBomLibrary>>;

/// <summary>
/// エクセルへのリビジョン履歴比較出力を実行するクラス
/// </summary>
internal sealed class DiffExportFile : IExportableFile
{
    /// <summary>
    /// 出力対象のプロジェクト
    /// </summary>
    private readonly IProjectManager manager;

    internal DiffExportFile(IProjectManager manager)
    {
        this.manager = manager;
    }

    /// <summary>
    /// 出力を行う
    /// </summary>
    /// <param name="setting">出力設定</param>
    /// <returns>出力結果</returns>
    public IExportResult ExportFile(IExportOption setting)
    {
        // When the global Excel BOM flag is off, the export is refused before any project data is
        // read.
        if(!Renrano.Data.Web.GlobalFlag.Instance.EnableExcelBom)
        {
            return new InvalidExportFileResult();
        }

        // The navigator is disposed on every return path below, including the early invalid
        // results.
        using(var pn = ProgressNavigator.CreateNavigator(null))
        {
            var exportOption = setting as ExportSchematicsExcelDiffOption;
            // Only an ExportSchematicsExcelDiffOption whose setting is an
            // ExportSchematicsExcelDiffSetting gets past here; any other option falls through to
            // the invalid result at the end.
            if(exportOption != null && exportOption.ExportSetting is ExportSchematicsExcelDiffSetting diffSetting)
            {
                try
                {
                    // Symbols queries the net library calculator each time it is enumerated, so it
                    // is taken once as an array here.
                    var tmpSymbols = Symbols.ToArray();
                    ISchematicProjectInfo schematicInfo = new SchematicProjectInfo(manager.ProjectEnvironment, TemplateInfomations(manager), GetOblIfAttributeHeaderAndRowForBom(manager), tmpSymbols);

                    var diffAttribute = diffSetting.DiffAttributes;
                    // In simple mode the caller's attribute list is ignored and the compare option
                    // stored in the project's revision history decides what is diffed.
                    if (diffSetting.UseSimpleSetting)
                    {
                        diffAttribute = schematicInfo.RevisionHistory.CompareOption.DiffAttributes.ToArray();
                    }
                    // Both sides are resolved by the same helper, so a missing revision on either
                    // side falls back to a record built from the current project data.
                    var before = BeforeTarget(diffSetting.BeforeTarget, schematicInfo.RevisionHistory, diffSetting.BeforeIndex);
                    var after = BeforeTarget(diffSetting.AfterTarget, schematicInfo.RevisionHistory, diffSetting.AfterIndex);

                    var revisionCompare = new RevisionComparer(before, after, new RevisionCompareOption(diffAttribute, null));
                    var bomBeforeToAfterMatche = revisionCompare.BuildResult();
                    // Only attributes of Variation type feed the compare key used to pair rows on
                    // both sides.
                    var variationAttributes = diffAttribute.Where(_ => _.Type == DiffAttribute.AttributeType.Variation).Select<DiffAttribute, string>(_ => _.AttributeName);

                    // The project-side set comes from the current symbols and variation infos, not
                    // from either revision record.
                    var variationAttributeskeywordAttributeMap = GetKeywordAttributeMapFromVariationAttributes(schematicInfo.VariationInfos);
                    var (beforeTmpLibraries, afterTmpLibraries) = ConvertRevisionRecordToTemplateBom(before, after,
                        variationAttributes, diffSetting.ResultReplaceKeyword, bomBeforeToAfterMatche);

                    if (diffSetting.IsExportPCB)
                    {
                        // Each of the three sets gets its own BoardInfoLibrary at index 0, so
                        // board info is the first row of every set.
                        variationAttributeskeywordAttributeMap.Libraries.Insert(0, new BoardInfoLibrary(schematicInfo.BoardInfo, diffSetting.ResultReplaceKeyword));
                        beforeTmpLibraries.Libraries.Insert(0, new BoardInfoLibrary(schematicInfo.BoardInfo, diffSetting.ResultReplaceKeyword));
                        afterTmpLibraries.Libraries.Insert(0, new BoardInfoLibrary(schematicInfo.BoardInfo, diffSetting.ResultReplaceKeyword));
                    }

                    // When rows without differences are not wanted, each set is filtered on its
                    // own, keeping rows that the comparer reported or whose reference is a trigger
                    // of the after revision.
                    if(!diffSetting.IsExportNoDiffLibrary)
                    {
                        var tmpTriggerList = after.TriggerReferences.Select(_ => _.Reference.Value).ToList();
                        beforeTmpLibraries = MakeNoDifferenceBomForEachSide(beforeTmpLibraries,
                            bomBeforeToAfterMatche, variationAttributes, tmpTriggerList);
                        afterTmpLibraries = MakeNoDifferenceBomForEachSide(afterTmpLibraries,
                            bomBeforeToAfterMatche, variationAttributes, tmpTriggerList);
                        variationAttributeskeywordAttributeMap = MakeNoDifferenceBomForEachSide(
                            variationAttributeskeywordAttributeMap, bomBeforeToAfterMatche, variationAttributes,
                            tmpTriggerList);
                    }

                    // Only the three library sets differ between the providers; the project info
                    // and setting are shared.
                    var libraryAttributeProvider = GetLibraryAttributeProvider(beforeTmpLibraries, afterTmpLibraries,
                        variationAttributeskeywordAttributeMap, schematicInfo, diffSetting);

                    return ExportFile(exportOption, diffSetting, libraryAttributeProvider, pn);
                }
                catch (RenranoException)
                { 
                    // Only RenranoException, FileNotFoundException and FileFormatException are
                    // turned into an invalid result; any other exception propagates to the caller.
                    return new InvalidExportFileResult();
                }
                catch (FileNotFoundException)
                { 
                    return new InvalidExportFileResult();
                }
                catch (FileFormatException)
                { 
                    return new InvalidExportFileResult();
                }
            }

            return new InvalidExportFileResult();
            
        }
    }

    /// <summary>
    /// Looks up the record for the target and index. If there is none, it returns a new record
    /// whose source comes from ProjectDataExporter for the current manager. The exporter is created
    /// even when a record is found.
    /// </summary>
    private RevisionRecord BeforeTarget(ExportSchematicsExcelDiffSetting.RevisionTarget read, IRevisionHistory revisionHistory, int index)
    {
        var changeSource = new ProjectDataExporter(manager);
        var record = revisionHistory.GetRevisionRecord(read, index);
        if (record == null)
        {
            record = new RevisionRecord();
            record.SetRevisionSource(changeSource.GetRevisionRecordSources());
        }
        return record;
    }

    /// <summary>
    /// Wraps every current symbol as a DiffSymbolLibrary. For each variation, it wraps its library
    /// infos as DiffVariationLibrary entries keyed by variation name, and a later variation with
    /// the same name replaces an earlier one.
    /// </summary>
    private BomLibrarySet GetKeywordAttributeMapFromVariationAttributes(IVariationInfos variationInfos)
    {
        var warpLib = Symbols
                      .Select<Symbol, ITemplateBomLibrary>(_ => new DiffSymbolLibrary(_))
                      .ToList();

        var varAttDic = new KeyVariationAttributeDictionary();
        foreach (var val in variationInfos.Variations)
        {
            varAttDic[val.VariationName] =
                val.LibraryInfos
                   .Select<SchematicProjectInfoItem.VariationLibraryInfo, ITemplateBomLibrary>(_ => new DiffVariationLibrary(_))
                   .ToList();
        }

        return new BomLibrarySet(warpLib, varAttDic);
    }

    /// <summary>
    /// 変化前、変化後のリビジョンレコードをTemplateBomに変換する
    /// </summary>
    /// <param name="before">変化前のリビジョンレコード</param>
    /// <param name="after">変化後のリビジョンレコード</param>
    /// <param name="variationAttributes">差分にするアトリビュート</param>
    /// <param name="resultReplaceKeyword">何か無くなったときに置き換えるキーワード</param>
    /// <param name="revisionCompare">リビジョン比較結果</param>
    /// <returns></returns>
    private (BomLibrarySet beforeLibraries, BomLibrarySet afterLibraries) ConvertRevisionRecordToTemplateBom(
        RevisionRecord before, 
        RevisionRecord after,
        IEnumerable<string> variationAttributes,
        string resultReplaceKeyword,
        RevisionCompareResult revisionCompare)
    {
        // StandardBomData is the BOM text that MakeTemplateBomFromPair parses for each side.
        var beforeTemplateBom = before.Bom.StandardBomData;
        var afterTemplateBom = after.Bom.StandardBomData;
        var tmpTriggerList = after.TriggerReferences.Select(_ => _.Reference.Value).ToList();
        // Diff items are keyed by compare key, and when several share a key only the first is kept
        // as that row's marker.
        var matches = revisionCompare.GetItems().GroupBy(_ => _.GetCompareKey()).ToDictionary(
                 _ => _.Key, 
                v => v.First());
        var (beforeLibraries, afterLibraries) = MakeTemplateBomFromPair(beforeTemplateBom, afterTemplateBom, variationAttributes, tmpTriggerList, resultReplaceKeyword, matches);

        var beforeVariationLibraries = new KeyVariationAttributeDictionary();
        var afterVariationLibraries = new KeyVariationAttributeDictionary();
        // Each variation's BOM text is taken from its BomData, keyed by variation name.
        var beforeVariationTemplateBoms = before.Bom.VariationBoms.ToDictionary(x => x.Key, x => x.Value.BomData);
        var afterVariationTemplateBoms = after.Bom.VariationBoms.ToDictionary(x => x.Key, x => x.Value.BomData);
        // The union means a variation present in only one revision is still paired, with empty BOM
        // text standing in for the side that lacks it.
        var variationNames = beforeVariationTemplateBoms.Keys.Union(afterVariationTemplateBoms.Keys);
        foreach(var variationName in variationNames)
        {
            //まだ生成していないバリエーションの場合は生成する
            if (!beforeVariationLibraries.ContainsKey(variationName))
            {
                if (!beforeVariationTemplateBoms.TryGetValue(variationName, out var beforeLocationInfoAscii)) beforeLocationInfoAscii = string.Empty;
                if (!afterVariationTemplateBoms.TryGetValue(variationName, out var afterLocationInfoAscii)) afterLocationInfoAscii = string.Empty;

                // This map is built from the diffs of this variation. A variation with no diff
                // entry gets an empty map.
                var variationMatches = revisionCompare.GetVariationDiffs().At(variationName)?.GroupBy(_ => _.GetCompareKey()).ToDictionary(
                    _ => _.Key,
                    v => (RevisionDiffItem)v.First()) ?? new Dictionary<BomCompareKey, RevisionDiffItem>();

                // Variation rows use the same pairing as the standard BOM, but with that
                // variation's own diff markers.
                var (blb, bla) = MakeTemplateBomFromPair(
                    beforeLocationInfoAscii, afterLocationInfoAscii,
                    variationAttributes, tmpTriggerList,
                    resultReplaceKeyword, variationMatches);

                beforeVariationLibraries[variationName] = blb;
                afterVariationLibraries[variationName] = bla;
            }
        }

        return (beforeLibraries: new BomLibrarySet(beforeLibraries, beforeVariationLibraries),
                afterLibraries: new BomLibrarySet(afterLibraries, afterVariationLibraries));
    }

    /// <summary>
    /// 変化前と変化後のBOMを比較キーで照合し、それぞれのTemplateBomを作成する
    /// 生成してそれぞれ挿入するために利便性を考えて返り値は値を二つ返す。
    /// </summary>
    /// <param name="before">変化前のBOM</param>
    /// <param name="after">変化後のBOM</param>
    /// <param name="variationAttributes">照合に用いるアトリビュート</param>
    /// <param name="triggerlist">トリガー参照の一覧</param>
    /// <param name="resultReplaceKeyword">何か無くなったときに置き換えるキーワード</param>
    /// <param name="matches">照合キーごとの差分情報</param>
    /// <returns></returns>
    private (List<ITemplateBomLibrary> before, List<ITemplateBomLibrary> after) MakeTemplateBomFromPair(
        string before, 
        string after, 
        IEnumerable<string> variationAttributes, 
        IList<string> triggerlist, 
        string resultReplaceKeyword, 
        Dictionary<BomCompareKey, RevisionDiffItem> matches)
    {
        /*
         * 変化点の計算に必要な実データを各BOMの行から作る
         */
        var beforeDices = GetBomRowData(before)
                          .Select<BomRowData, DiffLibraryBase>(_ => new DiffRowLibrary(_, resultReplaceKeyword))
                          .GroupBy(_ => _.GetBomCompareKey(variationAttributes))
                          .ToDictionary(_ => _.Key, _ => _.First());
        // Each side's BOM text is parsed into rows wrapped as DiffRowLibrary and keyed by the
        // compare key built from the variation attributes; rows sharing a key keep only the first.
        var afterDices  = GetBomRowData(after)
                          .Select<BomRowData, DiffLibraryBase>(_ => new DiffRowLibrary(_, resultReplaceKeyword))
                          .GroupBy(_ => _.GetBomCompareKey(variationAttributes))
                          .ToDictionary(_ => _.Key, _ => _.First());
        /*
         * 変化点情報を作成を行います
         */
        var beforeToAfterMatch = new List<(BomCompareKey beforeId, string afterId, ITemplateBomLibrary beforeLibrary, ITemplateBomLibrary afterLibrary)>();
        // Walking the union of keys makes an added or deleted row appear on both sides. The side
        // without it gets a DiffResultLibrary built from the key and the replace keyword.
        foreach (var id in beforeDices.Keys.Union(afterDices.Keys))
        {
            //無かった場合この時点で生成しておく
            if (!beforeDices.TryGetValue(id, out var beforeDice))
            {
                beforeDice = new DiffResultLibrary(id, resultReplaceKeyword);
            }

            if (!afterDices.TryGetValue(id, out var afterDice))
            {
                afterDice = new DiffResultLibrary(id, resultReplaceKeyword);
            }
            // The reference used for ordering is the after row's, or the before row's when the
            // after reference is empty, so a deleted row still sorts by its old reference.
            var afterReference = afterDice.Reference.IsEmpty() ? beforeDice.Reference : afterDice.Reference;
            //生成したダイスに比較情報を入れる
            beforeDice.SetLibraries(beforeDice, afterDice);
            beforeDice.SetRowMarker(matches.At(id));
            afterDice.SetLibraries(beforeDice, afterDice);
            afterDice.SetRowMarker(matches.At(id));
            //生成してあるダイスの情報を追加する
            beforeToAfterMatch.Add((id, afterReference, beforeDice, afterDice));
        }
        //トリガーに含まれる行はトリガー順、それ以外は参照順に並べる
        var retTrigger = beforeToAfterMatch.Where(_ => triggerlist.Contains(_.afterId)).OrderBy(_ => triggerlist.IndexOf(_.afterId)).ToList();
        // Rows whose reference is a trigger come first, in trigger-list order; the rest follow in
        // ReferenceComparer order. With triggers [U3, R1] and rows C2, R1, U3, the trigger part is
        // U3, R1 and C2 comes after it.
        var retOthers = beforeToAfterMatch.Where(_ => !triggerlist.Contains(_.afterId)).OrderBy(_ => _.afterId, ReferenceComparer.Instance).ToList();
        var ret = retTrigger.Concat(retOthers).ToList();

        // Both lists come from the same ordered sequence, so index i in before and after always
        // belongs to the same compare key.
        var retBeforePersonallyData = ret.Select(_ => _.beforeLibrary).ToList();
        var retAfterPersonallyData = ret.Select(_ => _.afterLibrary).ToList();
        return (before: retBeforePersonallyData, after: retAfterPersonallyData);
    }

    /// <summary>
    /// すべてのキーワードから属性を設定するためのプロバイダを取得する
    /// </summary>
    /// <param name="before">変化前のライブラリ</param>
    /// <param name="after">変化後のライブラリ</param>
    /// <param name="matches">プロジェクトのライブラリ</param>
    /// <param name="info">回路図プロジェクト情報</param>
    /// <param name="setting">出力設定</param>
    /// <returns></returns>
    private BomAttributeProviderRouter GetLibraryAttributeProvider(
        BomLibrarySet before,
        BomLibrarySet after,
        BomLibrarySet matches,
        ISchematicProjectInfo info,
        ExportSchematicsExcelDiffSetting setting)
    {
        // These three values are shared by all providers, so the providers differ only in which
        // library set they read.
        var provider         = info.RevisionHistory;
        var variationInfo    = info.VariationInfos;
        var keywordAttribute = info.KeywordAttributeMapping;
        
        // Variation libraries are handed over as a list of per-variation lists, so variation names
        // are not passed to the provider.
        var projectAttributeProvider = new BomAttributeProvider(
            matches.Libraries, 
            matches.VariationLibraries.Values.ToList(),
            provider, 
            variationInfo,
            keywordAttribute, 
            setting);

        var beforeAttributeProvider  = new BomAttributeProvider(
            before.Libraries, 
            before.VariationLibraries.Values.ToList(), 
            provider,
            variationInfo,
            keywordAttribute, 
            setting);

        var afterAttributeProvider   = new BomAttributeProvider(
            after.Libraries, 
            after.VariationLibraries.Values.ToList(), 
            provider,
            variationInfo,
            keywordAttribute, 
            setting);

        // The router receives the providers in the order project, before, after.
        return new BomAttributeProviderRouter(projectAttributeProvider, beforeAttributeProvider, afterAttributeProvider);
    }

    private IExportResult ExportFile(ExportSchematicsExcelDiffOption exportOption, ExportSchematicsExcelDiffSetting setting, BomAttributeProviderRouter bomAttributeRouter, ProgressNavigator.IClient pn)
    {
        // The template is read from the setting's format file path and written to the option's
        // export path.
        var templateExcel = new TemplateBomCreator(bomAttributeRouter, setting.FormatFilePath, exportOption.ExportPath);
        // Progress is set to its final step before the workbook is built.
        pn.CurrentStep = 1d;

        //エクセルエクスポート
        templateExcel.CreateBomExcel();
        // Save runs only after CreateBomExcel has filled the workbook, and the returned result
        // points at the same export path.
        templateExcel.Save();

        return new ValidExportFileResult(new ValidExportFile(ExportFileType.SchExcelDiff, exportOption, new FileInfo(exportOption.ExportPath)));
    }

    /// <summary>
    /// 図枠の属性テキストを取得
    /// </summary>
    /// <param name="manager"></param>
    /// <returns></returns>
    private IEnumerable<AttributeText> TemplateInfomations( IProjectManager manager)
    {
        // The frame's column-number and row-number attributes are left out of the template
        // information.
        var attributes = new string[] { DefinitionedAttribute.Frame_ColumnNumber.ToString(), DefinitionedAttribute.Frame_RowNumber.ToString() };
        // Sheets without a frame are skipped, as are frame inner objects that are not
        // AttributeText. The result is materialized with ToList.
        return manager.Sheets.Select<IDataCore, Frame>(_ => _.DataManager.Objects.Frame)
                      .Where<Frame>(_ => _ != null)
                      .SelectMany<Frame, AttributeText>(objector =>
                      {
                          return objector.InnerObjects.AttributeTextIDs.Select<int, AttributeText>(_ => objector.InnerObjects[_] as AttributeText)
                                             .Where(text => text != null && !text.Attribute.EqualsAny(attributes));
                      }).ToList();
    }

    private Dictionary<string, string> GetOblIfAttributeHeaderAndRowForBom(IProjectManager manager)
    {
        // The cast throws InvalidCastException if the manager does not implement
        // IOblIfAttributeProvider, and ExportFile does not catch that exception.
        return ((IOblIfAttributeProvider)manager).GetOblIfAttributeHeaderAndRowForBom();
    }

    private IEnumerable<Symbol> Symbols
    {
        get
        {
            // Symbols are deduplicated by LibReference joined by a separator character with
            // LibraryInstanceID, or InstanceID when that is null, keeping the first of each group,
            // then sorted by LibReference with ReferenceComparer. The query is lazy and runs again
            // on each enumeration.
            return manager.GetNetLibraryCalculator(false).GetAllSymbols()
                                      .GroupBy(_ => string.Join("✜", new string[] { ((ILibraryReference)_).LibReference, _.LibraryInstanceID ?? ((AbstractData)_).InstanceID }))
                                      .Select(_ => _.First()).Where(_ => _ != null).OrderBy(_ => ((ILibraryReference)_).LibReference, ReferenceComparer.Instance);
        }
    }

    private IEnumerable<BomRowData> GetBomRowData(string ascii)
    {
        // Only the row data values of the parsed BOM are used, copied into an array.
        return new BomAsciiAnalyzer(ascii).RowDatas.Values.ToArray();
    }

    /// <summary>
    /// 差分のある行とトリガー参照の行のみを残す
    /// バリエーションはそのバリエーションで差分のある行を残す
    /// </summary>
    /// <param name="bomlibs">対象のライブラリ</param>
    /// <param name="revisionCompare">リビジョン比較結果</param>
    /// <param name="variationAttributes">照合に用いるアトリビュート</param>
    /// <param name="triggerlist">トリガー参照の一覧</param>
    /// <returns></returns>
    private BomLibrarySet MakeNoDifferenceBomForEachSide(
        BomLibrarySet bomlibs,
        RevisionCompareResult revisionCompare, 
        IEnumerable<string> variationAttributes, 
        IList<string> triggerlist
        )
    {
        // These are the compare keys of the standard BOM differences; variation differences are
        // checked separately below.
        var bomCreatedMatche =
            revisionCompare.GetItems().Select(_ => _.GetCompareKey()).ToArray();
        // A row survives if its key was reported as different or its reference is a trigger
        // reference.
        var libraries = bomlibs.Libraries.Where(_ => bomCreatedMatche.Contains(_.GetBomCompareKey(variationAttributes)) || triggerlist.Contains(_.Reference)).ToList();

        var variationEnv_ = new KeyVariationAttributeDictionary();
        foreach (var variation in bomlibs.VariationLibraries)
        {
            // A variation with no diff entry gets an empty key list, so only its trigger rows are
            // kept.
            var bomCreatedMatche2 = revisionCompare.GetVariationDiffs().At(variation.Key)?.Select(_ => _.GetCompareKey()).ToArray() ?? new BomCompareKey[0];
            variationEnv_[variation.Key] = variation.Value.Where(_ => bomCreatedMatche2.Contains(_.GetBomCompareKey(variationAttributes))
            ||  triggerlist.Contains(_.Reference)).ToList();
        }
        return new BomLibrarySet(libraries, variationEnv_);
    }

    /// <summary>
    /// 本体BOMとバリエーションごとのBOMのライブラリ
    /// </summary>
    private class BomLibrarySet
    {
        /// <summary>
        /// Libraries must be a mutable list, because board info is inserted at index 0 in place.
        /// VariationLibraries maps variation name to that variation's rows.
        /// </summary>
        public IList<ITemplateBomLibrary> Libraries;
        public KeyVariationAttributeDictionary VariationLibraries;

        public BomLibrarySet(IList<ITemplateBomLibrary> libraries, KeyVariationAttributeDictionary variationLibraries)
        {
            Libraries = libraries;
            VariationLibraries = variationLibraries;
        }
    }
}
