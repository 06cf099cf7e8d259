/*
 * Compares the BOMs of a previous and a current revision, first the standard BOM and then each
 * variation BOM, and reports parts that were added, removed or modified. Each BOM text is parsed
 * once by RevisionSourceBomAnalyzer into a key-to-record dictionary. The result is cached per
 * variation name in two dictionaries that BuildResult, CompareVariation and the diff helpers
 * share. The standard BOM is cached under the name Message returns for "Default".
 * RevisionCompareResult packages the standard diffs as an array and the variation diffs grouped by
 * variation name.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Project.DetailCommand.Revision;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using static System.Renrano_;

internal sealed class RevisionCompareResult
{
    private RevisionDiffItem[] items;
    private Dictionary<string, VariationDiffItem[]> variationDiffs;

    internal RevisionDiffItem[] GetItems()
    {
        return items;
    }

    private void SetItems(RevisionDiffItem[] value)
    {
        items = value;
    }

    internal Dictionary<string, VariationDiffItem[]> GetVariationDiffs()
    {
        return variationDiffs;
    }

    private void SetVariationDiffs(Dictionary<string, VariationDiffItem[]> value)
    {
        variationDiffs = value;
    }

    internal RevisionCompareResult(IEnumerable<RevisionDiffItem> mount_data_diffs, IEnumerable<VariationDiffItem> variation_contents)
    {
        SetItems(mount_data_diffs.ToArray());
        // Grouping leaves out any variation with no differences, so a missing key means no change
        // rather than an error.
        SetVariationDiffs(variation_contents.GroupBy(i => i.GetVariationName()).ToDictionary(i => i.Key, i => i.ToArray()));
    }
}

internal sealed class RevisionComparer
{
    private RevisionRecord preRecord;
    private RevisionRecord curRecord;
    private IRevisionCompareOption Option;
    private Dictionary<string, Dictionary<BomCompareKey, BomRecord>> preVariationCollections;
    private Dictionary<string, Dictionary<BomCompareKey, BomRecord>> curVariationCollections;

    public RevisionComparer(RevisionRecord preRecord, RevisionRecord curRecord, IRevisionCompareOption Option)
    {
        this.preRecord = preRecord;
        this.curRecord = curRecord;
        this.Option = Option;
        this.preVariationCollections = new Dictionary<string, Dictionary<BomCompareKey, BomRecord>>();
        this.curVariationCollections = new Dictionary<string, Dictionary<BomCompareKey, BomRecord>>();
    }

    public RevisionCompareResult BuildResult()
    {
        // ToList evaluates both sequences before the result is built. The standard BOM is computed
        // first, so it is already cached when the variations are processed.
        var receIndex = CalcMountedReceDataDiffs().ToList();
        var variationResults = CalcVariationDataDiffs().ToList();

        return new RevisionCompareResult(receIndex, variationResults);
    }

    /// <summary>
    /// Finds one part by its reference in the given variation of both revisions, and fills the
    /// cache on first use. Matching uses Reference, not the compare key, and takes the first match
    /// in the dictionary's enumeration order. A part present on both sides is reported as Modified
    /// without any attribute comparison, so its changed-attribute list is empty. When neither side
    /// has the part, null is returned.
    /// </summary>
    public RevisionDiffItem CompareVariation(string mount_id, string variation_name)
    {
        if (variation_name == Message("Default"))
        {
            if (!preVariationCollections.ContainsKey(variation_name))
            {
                // When preRecord is null the chain yields null and the analyzer returns an empty
                // dictionary, so every current part counts as added.
                preVariationCollections[variation_name] = GenerateBomAnalyzerExportRecord(preRecord?.Bom.StandardBomData);
            }
            if (!curVariationCollections.ContainsKey(variation_name))
            {
                curVariationCollections[variation_name] = GenerateBomAnalyzerExportRecord(curRecord?.Bom.StandardBomData);
            }
        }
        else
        {
            if (!preVariationCollections.ContainsKey(variation_name))
            {
                preVariationCollections[variation_name] = GenerateBomAnalyzerExportRecord(preRecord?.Bom.VariationBoms.At(variation_name)?.BomData);
            }
            if (!curVariationCollections.ContainsKey(variation_name))
            {
                curVariationCollections[variation_name] = GenerateBomAnalyzerExportRecord(curRecord?.Bom.VariationBoms.At(variation_name)?.BomData);
            }
        }

        var pre = preVariationCollections[variation_name].Values.FirstOrDefault(x => x.Reference == mount_id);
        var cur = curVariationCollections[variation_name].Values.FirstOrDefault(x => x.Reference == mount_id);

        if (pre == null && cur != null)
            return new RevisionDiffItem(RevisionDiffItem.DiffKind.Added, cur.CompareKey, string.Empty, cur.Reference);
        if (pre != null && cur == null)
            return new RevisionDiffItem(RevisionDiffItem.DiffKind.Removed, pre.CompareKey, pre.Reference, string.Empty);
        if (pre != null && cur != null)
            return new RevisionDiffItem(RevisionDiffItem.DiffKind.Modified, cur.CompareKey, pre.Reference, cur.Reference);

        return null;
    }

    /// <summary>
    /// 実装データの差分を抽出
    /// </summary>
    private IEnumerable<RevisionDiffItem> CalcMountedReceDataDiffs()
    {
        var variationName = Message("Default");

        // Filled only if CompareVariation has not already cached the standard BOM under the same
        // name.
        if (!preVariationCollections.ContainsKey(variationName))
        {
            preVariationCollections[variationName] = GenerateBomAnalyzerExportRecord(preRecord?.Bom.StandardBomData);
        }
        if (!curVariationCollections.ContainsKey(variationName))
        {
            curVariationCollections[variationName] = GenerateBomAnalyzerExportRecord(curRecord?.Bom.StandardBomData);
        }

        return CalcDiff(preVariationCollections[variationName], curVariationCollections[variationName]);
    }

    /// <summary>
    /// 品種の差分を抽出
    /// </summary>
    private IEnumerable<VariationDiffItem> CalcVariationDataDiffs()
    {
        // Unites the variation names of both revisions and skips a missing revision; the hash set
        // stops a name found on both sides from being compared twice.
        var unique_variations = new[] { preRecord?.Bom.VariationBoms, curRecord?.Bom.VariationBoms }.Where(x => x != null).SelectMany(x => x.Keys).ToHashSet();
        var contents = new List<VariationDiffItem>();
        foreach (var variationName in unique_variations)
        {
            if (!preVariationCollections.ContainsKey(variationName))
            {
                preVariationCollections[variationName] = GenerateBomAnalyzerExportRecord(preRecord?.Bom.VariationBoms.At(variationName)?.BomData);
            }
            if (!curVariationCollections.ContainsKey(variationName))
            {
                curVariationCollections[variationName] = GenerateBomAnalyzerExportRecord(curRecord?.Bom.VariationBoms.At(variationName)?.BomData);
            }

            // Results are appended one variation at a time in hash-set order, and each item
            // carries its variation name.
            contents.AddRange(CalcVariationDiff(preVariationCollections[variationName], curVariationCollections[variationName], variationName));
        }

        return contents;
    }

    private Dictionary<BomCompareKey, BomRecord> GenerateBomAnalyzerExportRecord(string x)
    {
        // The analyzer option is rebuilt on every call, with the DiffAttributes names as the
        // extracted columns and UniqueKeyAttributes as the key.
        var attributes = Option.DiffAttributes.Select(i => i.AttributeName).ToArray();
        var uniqueKeyAttributes = Option.UniqueKeyAttributes.ToArray();
        var option = new RevisionSourceBomAnalyzerOption(attributes, uniqueKeyAttributes);
        return new RevisionSourceBomAnalyzer(x, option).BomRecords;
    }


    /// <summary>
    /// 前後のBOM情報を比較し、差分が有るか確認
    /// </summary>
    private IEnumerable<RevisionDiffItem> CalcDiff(Dictionary<BomCompareKey, BomRecord> pre, Dictionary<BomCompareKey, BomRecord> cur)
    {
        // Items come out in three passes: all added keys, then all removed keys, then modified
        // ones.
        var ret = new List<RevisionDiffItem>();

        //品種に部品が追加されたとき
        foreach (var key in cur.Keys.Except(pre.Keys))
        {
            ret.Add(new RevisionDiffItem(RevisionDiffItem.DiffKind.Added, key, string.Empty, cur[key].Reference));
        }

        //品種から部品が削除されたとき
        foreach (var key in pre.Keys.Except(cur.Keys))
        {
            ret.Add(new RevisionDiffItem(RevisionDiffItem.DiffKind.Removed, key, pre[key].Reference, string.Empty));
        }
        
        //両方に存在する場合
        foreach (var key in cur.Keys.Intersect(pre.Keys))
        {
            var curRecord = cur[key];
            var preRecord = pre[key];
            var diff_param = new List<string>();
            // Only DiffDetectionAttribute is compared, and a null from At is treated as an empty
            // string, so a missing attribute equals an empty cell. For example, "10k" before and
            // "4.7k" after under one attribute gives one Modified item that names that attribute,
            // while equal values give no item.
            foreach (var att in Option.DiffDetectionAttribute)
            {
                var curData = curRecord.Data.At(att) ?? string.Empty;
                var preData = preRecord.Data.At(att) ?? string.Empty;
                if (curData != preData)
                    diff_param.Add(att.ToString());
            }
            if (diff_param.Any())
                ret.Add(new RevisionDiffItem(RevisionDiffItem.DiffKind.Modified, key, preRecord.Reference, curRecord.Reference, diff_param));
        }

        return ret;
    }
    private IEnumerable<VariationDiffItem> CalcVariationDiff(Dictionary<BomCompareKey, BomRecord> pre, Dictionary<BomCompareKey, BomRecord> cur, string variation_name)
    {
        var ret = new List<VariationDiffItem>();

        //品種に部品が追加されたとき
        foreach (var key in cur.Keys.Except(pre.Keys))
        {
            ret.Add(new VariationDiffItem(RevisionDiffItem.DiffKind.Added, key, string.Empty, cur[key].Reference, variation_name));
        }

        //品種から部品が削除されたとき
        foreach (var key in pre.Keys.Except(cur.Keys))
        {
            ret.Add(new VariationDiffItem(RevisionDiffItem.DiffKind.Removed, key, pre[key].Reference, string.Empty, variation_name));
        }

        //両方に存在する場合
        foreach (var key in cur.Keys.Intersect(pre.Keys))
        {
            var curRecord = cur[key];
            var preRecord = pre[key];
            var diff_param = new List<string>();
            // Unlike CalcDiff, this compares every attribute key of the previous record through
            // the indexer with no null fallback, so both records are expected to carry the same
            // keys.
            foreach (var att in preRecord.Data.Keys)
            {
                var curData = curRecord.Data[att];
                var preData = preRecord.Data[att];
                if (curData != preData)
                    diff_param.Add(att.ToString());
            }
            if (diff_param.Any())
                ret.Add(new VariationDiffItem(RevisionDiffItem.DiffKind.Modified, key, preRecord.Reference, curRecord.Reference, variation_name, diff_param));
        }

        return ret;
    }
}
