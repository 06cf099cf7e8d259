/*
 * Converts revision history between its in-memory form and the version 1 MessagePack schema, with
 * one private Convert overload per type pair that the two public Convert methods call recursively.
 * Writing stamps Version = 1 on most schema objects and stores diff attributes by view name.
 * Reading accepts a missing compare option and the legacy split of key and target attribute lists.
 * After reading, Diff2BomCSVs walks the records in order and compares each record's BOM CSVs with
 * the previous record's. It then writes the record's revision mark value into the mark columns of
 * added or changed rows, mutating the returned history and its compare option in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Resources;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using System.Text.RegularExpressions;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Collection;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    /// <summary>
    /// Tagged with schema type MPackSettingRevisionHistory and version 1; the converter has no
    /// fields, so nothing carries over between calls.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackSettingRevisionHistory, 1)]
    public class SchemaRevisionHistoryConverter : ISchemaConverter<DesignPersistence.Schema.V1.MessagePackSerializeSchemaRevisionHistory, RevisionHistoryDto>
    {
        /// <summary>
        /// 改訂履歴データをスキーマに変換する
        /// </summary>
        /// <param name="item">改訂履歴データ</param>
        /// <returns>改訂履歴スキーマ</returns>
        public DesignPersistence.Schema.V1.MessagePackSerializeSchemaRevisionHistory Convert(RevisionHistoryDto item)
        {
            // The DTO must supply non-null RevisionComparisonAttributes, Records, Column and
            // CompareOption, since each is dereferenced without a check; each string attribute is
            // wrapped in its own versioned schema string.
            return new MessagePackSerializeSchemaRevisionHistory
            {
                Version = 1,
                RevisionComparisonAttributes = item.RevisionComparisonAttributes.Select(a => new MessagePackSerializeSchemaString { Version = 1, Value = a }).ToArray(),
                Records = item.Records.Select(a => Convert(a)).ToArray(),
                Columns = item.Column.Select(a => Convert(a)).ToArray(),
                CompareOption = Convert(item.CompareOption)
            };
        }

        /// <summary>
        /// 改訂履歴スキーマを改訂履歴データに変換する
        /// </summary>
        /// <param name="item">改訂履歴スキーマ</param>
        /// <returns>改訂履歴データ</returns>
        public RevisionHistoryDto Convert(MessagePackSerializeSchemaRevisionHistory item)
        {
            // Schema arrays become lists here; RevisionComparisonAttributes, Records and Columns
            // must be non-null, while a null CompareOption is allowed and loads as a default
            // option.
            var res = new RevisionHistoryDto
            {
                RevisionComparisonAttributes = item.RevisionComparisonAttributes.Select(a => a.Value).ToList(),
                Records = item.Records.Select(a => Convert(a)).ToList(),
                Column = item.Columns.Select(a => Convert(a)).ToList(),
                CompareOption = Convert(item.CompareOption)
            };

            // 改訂履歴の各BOMに対し、変更のあった行へ改訂マークを反映する
            Diff2BomCSVs(res);

            return res;
        }

        #region Private Method
        /// <summary>
        /// Each nested collection goes through the matching Convert overload element by element;
        /// NetList and Bom tolerate a null source, while RevisionInfos and TriggerReferences must
        /// be non-null.
        /// </summary>
        private MessagePackSerializeSchemaRevisionRecord Convert(RevisionRecord a)
        {
            return new MessagePackSerializeSchemaRevisionRecord
            {
                Version = 1,
                RevisionInfos = a.RevisionInfos.Select(a => Convert(a)).ToArray(),
                TriggerReferences = a.TriggerReferences.Select(a => Convert(a)).ToArray(),
                NetList = Convert(a.NetList),
                Bom = Convert(a.Bom)
            };
        }

        private RevisionRecord Convert(MessagePackSerializeSchemaRevisionRecord a)
        {
            // Rebuilds the record through its constructor in the order revision infos, trigger
            // references, net list, BOM; a null NetList or Bom in the schema becomes an empty
            // object rather than null.
            return new RevisionRecord(
                a.RevisionInfos.Select(a => Convert(a)).ToArray(),
                a.TriggerReferences.Select(a => Convert(a)).ToArray(),
                Convert(a.NetList),
                Convert(a.Bom));
        }

        private MessagePackSerializeSchemaAbstractRevisionInfo Convert(AbstractRevisionInfo a)
        {
            // Dispatches on the runtime subtype; a null entry or any other subclass throws
            // InvalidOperationException, so one bad entry fails the whole save.
            switch (a)
            {
                case FlexibleRevisionInfo flexible:
                    return new MessagePackSerializeSchemaFlexibleRevisionInfo
                    {
                        Version = 1,
                        ColumnKey = Convert(flexible.ColumnKey),
                        Value = flexible.Value
                    };
                case RestrictedRevisionInfo restricted:
                    return new MessagePackSerializeSchemaRestrictedRevisionInfo
                    {
                        Version = 1,
                        ColumnKey = Convert(restricted.ColumnKey),
                        Value = restricted.Value
                    };
                case null:
                default:
                    throw new InvalidOperationException("Unknown AbstractRevisionInfo type");
            }

        }

        private AbstractRevisionInfo Convert(MessagePackSerializeSchemaAbstractRevisionInfo a)
        {
            // Routes the abstract schema entry to the two typed overloads below; null or unknown
            // entries throw, failing the whole load.
            switch (a)
            {
                case MessagePackSerializeSchemaFlexibleRevisionInfo flexible:
                    return Convert(flexible);
                case MessagePackSerializeSchemaRestrictedRevisionInfo restricted:
                    return Convert(restricted);
                case null:
                default:
                    throw new InvalidOperationException("Unknown AbstractRevisionInfo type");
            }
        }

        private AbstractRevisionInfo Convert(MessagePackSerializeSchemaFlexibleRevisionInfo a)
        {
            return new FlexibleRevisionInfo(Convert(a.ColumnKey), a.Value);
        }

        private AbstractRevisionInfo Convert(MessagePackSerializeSchemaRestrictedRevisionInfo a)
        {
            return new RestrictedRevisionInfo(Convert(a.ColumnKey), a.Value);
        }

        /// <summary>
        /// The reference is stored as its string form and rebuilt on load with the Reference string
        /// constructor.
        /// </summary>
        private MessagePackSerializeSchemaTriggerReference Convert(TriggerReference a)
        {
            return new MessagePackSerializeSchemaTriggerReference
            {
                Version = 1,
                Reference = a.Reference.ToString()
            };
        }

        private TriggerReference Convert(MessagePackSerializeSchemaTriggerReference a)
        {
            return new TriggerReference(new Reference(a.Reference));
        }

        private MessagePackSerializeSchemaAbstractRevisionColumn Convert(AbstractRevisionColumn a)
        {
            // Only restricted columns carry a RestrictedParameter; flexible columns store just key
            // and text.
            switch (a)
            {
                case FlexibleRevisionColumn flexible:
                    return new MessagePackSerializeSchemaFlexibleRevisionColumn
                    {
                        Version = 1,
                        Key = Convert(flexible.Key),
                        ColumnText = flexible.ColumnText,
                    };
                case RestrictedRevisionColumn restricted:
                    return new MessagePackSerializeSchemaRestrictedRevisionColumn
                    {
                        Version = 1,
                        Key = Convert(restricted.Key),
                        ColumnText = restricted.ColumnText,
                        RestrictedParameter = Convert(restricted.RestrictedParameter)
                    };
                case null:
                default:
                    throw new InvalidOperationException("Unknown AbstractRevisionColumn type");
            }
        }

        private AbstractRevisionColumn Convert(MessagePackSerializeSchemaAbstractRevisionColumn a)
        {
            // Reads the key string straight from the schema key object, so a schema column whose
            // Key is null throws NullReferenceException here.
            switch (a)
            {
                case MessagePackSerializeSchemaFlexibleRevisionColumn flexible:
                    return new FlexibleRevisionColumn(a.Key.Key, a.ColumnText);
                case MessagePackSerializeSchemaRestrictedRevisionColumn restricted:
                    return new RestrictedRevisionColumn(a.Key.Key, a.ColumnText, Convert(restricted.RestrictedParameter));
                case null:
                default:
                    throw new InvalidOperationException("Unknown AbstractRevisionColumn type");
            }
        }

        private MessagePackSerializeSchemaColumnKey Convert(AbstractRevisionColumn.ColumnKey a)
        {
            // A null key is written as an empty string, so on load it comes back as a ColumnKey
            // with empty text rather than null.
            return new MessagePackSerializeSchemaColumnKey
            {
                Version = 1,
                Key = a?.Key ?? string.Empty
            };
        }

        private AbstractRevisionColumn.ColumnKey Convert(MessagePackSerializeSchemaColumnKey a)
        {
            return new AbstractRevisionColumn.ColumnKey(a.Key);
        }

        private MessagePackSerializeSchemaRevisionCompareOption Convert(RevisionCompareOption a)
        {
            return new MessagePackSerializeSchemaRevisionCompareOption
            {
                Version = 1,
                RevisionMarkColumnKey = Convert(a.RevisionMarkColumnKey),
                DiffAttributes = a.DiffAttributes.Select(a => Convert(a)).ToArray()
            };
        }

        private RevisionCompareOption Convert(MessagePackSerializeSchemaRevisionCompareOption a)
        {
            if (a is null) return new RevisionCompareOption();

            // 新フォーマット: DiffAttributes が存在する場合はそれを使用
            var diffAttributes = a.DiffAttributes?.Select(Convert).ToList();

            // 旧フォーマット: DiffAttributes が null の場合は CompareKeyAttributes / CompareTargetAttributes から変換
            if (diffAttributes is null)
            {
                // Legacy lists are merged keys first, then targets, and a missing list counts as
                // empty; for example keys [A] and targets [B, C] give A as UniqueKey, then B and C
                // as DifferenceDetector.
                diffAttributes = (a.CompareKeyAttributes ?? new string[0])
                    .Select(attr => new DiffAttribute(attr, DiffAttribute.AttributeType.UniqueKey))
                    .Concat((a.CompareTargetAttributes ?? new string[0])
                        .Select(attr => new DiffAttribute(attr, DiffAttribute.AttributeType.DifferenceDetector)))
                    .ToList();
            }

            // The mark column key is converted in both formats without a check, so the schema must
            // hold a non-null RevisionMarkColumnKey.
            return new RevisionCompareOption(
                diffAttributes,
                Convert(a.RevisionMarkColumnKey)
            );
        }

        private RestrictedParameter Convert(MessagePackSerializeSchemaRestrictedParameter a)
        {
            return new RestrictedParameter(a.RestrictedColumnsType, a.MaxTextLength, a.RestrictedCharactersRegex, a.RestrictedErrorMessage);
        }

        private MessagePackSerializeSchemaRestrictedParameter Convert(RestrictedParameter a)
        {
            return new MessagePackSerializeSchemaRestrictedParameter
            {
                MaxTextLength = a.MaxTextLength,
                RestrictedCharactersRegex = a.RestrictedCharactersRegex,
                RestrictedErrorMessage = a.RestrictedErrorMessage,
                RestrictedColumnsType = a.RestrictedColumnsType
            };
        }

        private MessagePackSerializeSchemaNetListAscii Convert(NetListAscii a)
        {
            // A null net list is written with null data, which the reader below turns back into an
            // empty string.
            return new MessagePackSerializeSchemaNetListAscii
            {
                Version = 1,
                AsciiData = a?.Data
            };
        }

        private NetListAscii Convert(MessagePackSerializeSchemaNetListAscii a)
        {
            // The property pattern matches only a non-null schema with non-null AsciiData; a null
            // schema or null data both give an empty net list.
            return new NetListAscii(a switch { { AsciiData: { } data } => data, _ => string.Empty });
        }

        private MessagePackSerializeSchemaBomAscii Convert(BomAscii a)
        {
            // A null BOM writes null for both the standard data and the variation array; otherwise
            // each variation value is written and the map keys are dropped, since each variation
            // carries its own name.
            return new MessagePackSerializeSchemaBomAscii
            {
                Version = 1,
                AsciiData = a?.StandardBomData,
                VariationBoms = a != null ? a.VariationBoms.Values.Select(a => Convert(a)).ToArray() : null
            };
        }

        private BomAscii Convert(MessagePackSerializeSchemaBomAscii a)
        {
            // A missing BOM, missing data or missing variation array each load as empty, so every
            // loaded record has a BomAscii for Diff2BomCSVs to diff.
            if (a is null) return new BomAscii(string.Empty, new List<BomAscii.VariationBom>());

            return new BomAscii(a switch { { AsciiData: { } data } => data, _ => string.Empty }, a.VariationBoms?.Select(a => Convert(a)).ToArray() ?? new BomAscii.VariationBom[0]);
        }

        private MessagePackSerializeSchemaVariationBomAscii Convert(BomAscii.VariationBom a)
        {
            return new MessagePackSerializeSchemaVariationBomAscii
            {
                Version = 1,
                AsciiData = a.BomData,
                VariationName = a.VariationName
            };
        }

        private BomAscii.VariationBom Convert(MessagePackSerializeSchemaVariationBomAscii a)
        {
            // A null entry in the stored variation array stays null rather than throwing.
            if (a == null) return null;

            return new BomAscii.VariationBom(a.VariationName, a.AsciiData);
        }

        private DiffAttribute Convert(MessagePackSerializeSchemaDiffAttribute a)
        {
            // Only the exact text UniqueKey selects UniqueKey, which is the enum's ToString output
            // used when writing; null or any other string falls back to DifferenceDetector.
            var type = a.Type switch
            {
                "UniqueKey" => DiffAttribute.AttributeType.UniqueKey,
                _ => DiffAttribute.AttributeType.DifferenceDetector
            };
            return new DiffAttribute(a.AttributeName, type);
        }

        private MessagePackSerializeSchemaDiffAttribute Convert(DiffAttribute a)
        {
            return new MessagePackSerializeSchemaDiffAttribute
            {
                Version = 1,
                AttributeName = DefinitionedAttribute.ToViewName(a.AttributeName),
                Type = a.Type.ToString()
            };
        }

        // 改訂履歴用のフォーマットに変更した際の過去互換用
        // BOMにある過去に作成した改訂履歴を読み込んだ際のRevisionMarkの置換ロジック
        private void Diff2BomCSVs(RevisionHistoryDto history)
        {
            // An empty or missing record list leaves the history untouched, including its compare
            // option.
            if (history?.Records is null) return;
            if (history.Records.Count == 0) return;

            var compareOption = history.CompareOption;
            // With no attribute list, marking is skipped and the option keeps any mark columns it
            // lists.
            if (compareOption?.DiffAttributes == null) return;
            
            // 改訂マークの列は比較対象から除外する
            var filteredDiffAttributes = compareOption.DiffAttributes
                .Where(a => !isExistRevisionField(a.AttributeName))
                .ToList();

            // The filtered list replaces the option's own contents, so the loaded history drops 改訂
            // and 改訂(name) from its diff attributes, and marks this pass writes into those columns
            // never count as changes in a later comparison.
            compareOption.DiffAttributes.Clear();
            compareOption.DiffAttributes.AddRange(filteredDiffAttributes);

            // Keys and targets use the same name chain, view name then export name; these names
            // are looked up as header text, and any not found in a given CSV are ignored there.
            var beforeBomKeyAttributes = filteredDiffAttributes
                .Where(a => a.Type == DiffAttribute.AttributeType.UniqueKey)
                .Select(a => DefinitionedAttribute.ConvertAttributeNameToExport(DefinitionedAttribute.ToViewName(a.AttributeName)))
                .ToList();
            var beforeBomTargetAttributes = filteredDiffAttributes
                .Where(a => a.Type == DiffAttribute.AttributeType.DifferenceDetector)
                .Select(a => DefinitionedAttribute.ConvertAttributeNameToExport(DefinitionedAttribute.ToViewName(a.AttributeName)))
                .ToList();
            // This resource string serves only as the dictionary key for the standard BOM;
            // replaceMarkField maps that key to the plain 改訂 column.
            var revisionMarkValue = SystemResource.Get(SystemResources.CommonRevised);

            for (int i = 0; i < history.Records.Count; i++)
            {
                // Each record is compared with the one just before it; the first record has no
                // predecessor, so its BOMs are compared against null data.
                var preRecord = i == 0 ? null : history.Records[i - 1];
                var record = history.Records[i];
                if (record?.Bom is null) continue;

                // The value written into marked rows is this record's own revision info for the
                // mark column key, or an empty string when it has none.
                var markValue = record.GetRevisionInfo(compareOption.RevisionMarkColumnKey)?.Value ?? string.Empty;

                // 通常BOMの改訂履歴を行う
                var variations = new Dictionary<string, HashSet<string>>();
                var normalBom = markBomCSV(
                    preRecord?.Bom?.StandardBomData,
                    record.Bom.StandardBomData,
                    beforeBomKeyAttributes,
                    beforeBomTargetAttributes
                );
                // The standard BOM's set is stored even when empty; variation sets below are
                // stored only when non-empty, which keeps unchanged variations out of the marking
                // step.
                variations[revisionMarkValue] = normalBom;

                // バリエーションBOMの改訂履歴を行う
                foreach (var variationName in new[] { preRecord?.Bom?.VariationBoms, record.Bom.VariationBoms }.Where(a => a != null).SelectMany(a => a.Keys).ToHashSet())
                {
                    var pre = preRecord?.Bom?.VariationBoms?.At(variationName)?.BomData;
                    var next = record.Bom.VariationBoms?.At(variationName)?.BomData;
                    var diff = markBomCSV(pre, next, beforeBomKeyAttributes, beforeBomTargetAttributes);

                    if (diff.Count > 0)
                    {
                        variations[variationName] = diff;
                    }
                }

                // Marks go into the current record, which becomes preRecord in the next pass.
                markExistMarkedBomField(record, variations, markValue, revisionMarkValue);
            }
        }

        /// <summary>
        /// Returns the reference names of rows in next that are new or whose target values differ
        /// from pre, matching rows by their joined UniqueKey values; rows only in pre are ignored,
        /// as there is no current row to mark.
        /// </summary>
        private HashSet<string> markBomCSV(string pre, string next, List<string> preCompareKeyAttributes, List<string> compareTargetAttributes)
        {
            var res = new HashSet<string>();

            if (next.IsEmpty())
            {
                // 今回BOMが無い場合は改訂対象なし
                return res;
            }

            var nextRowGroup = getBomRowGroup(next, preCompareKeyAttributes, compareTargetAttributes);

            if (pre.IsEmpty())
            {
                // 前回BOMが無い場合は、全行を改訂対象とする
                foreach (var row in nextRowGroup.Values)
                {
                    res.Add(row.GetName());
                }
                return res;
            }

            var beforeRowGroup = getBomRowGroup(pre, preCompareKeyAttributes, compareTargetAttributes);

            // 今回のみに存在するものは改訂履歴で行追加とする
            foreach (var key in nextRowGroup.Keys.Except(beforeRowGroup.Keys))
            {
                // Empty reference names are skipped, since marking in copyToBom works by matching
                // reference text.
                if (nextRowGroup[key].GetName().IsEmpty() == false)
                {
                    res.Add(nextRowGroup[key].GetName());
                }
            }

            // 次回と前回で、比較対象の属性が異なる場合は改訂履歴で行変更とする
            foreach (var key in nextRowGroup.Keys.Intersect(beforeRowGroup.Keys))
            {
                var next_row = nextRowGroup[key];
                var before_row = beforeRowGroup[key];
                // Target values are compared position by position in attribute order; for example
                // [10k, 0603] against [10k, 0402] differs, so the row's reference is marked.
                if (compareListEquals(before_row.GetColumns(), next_row.GetColumns()) == false)
                {
                    if (next_row.GetName().IsEmpty() == false)
                    {
                        res.Add(next_row.GetName());
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Indexes the CSV's data rows by their key cells joined with commas, so key values R1 and
        /// C give R1,C. If no key attribute appears in the headers, every row gets the empty key
        /// and only the first row is kept and compared.
        /// </summary>
        private Dictionary<string, ColumnValueGroup> getBomRowGroup(string bomData, List<string> compareKeyAttributes, List<string> compareTargetAttributes)
        {
            var rowGroup = new Dictionary<string, ColumnValueGroup>();

            if (bomData.IsEmpty()) return rowGroup;

            var builder = Serialize.Config.AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
            // An unparsable CSV gives an empty group; for a non-empty pre that fails to parse,
            // every current row with a reference name is treated as added.
            if (builder.Import(bomData) == false) return rowGroup;

            // 紐づきデータとして参照テキストが無いとダメ
            var headers = builder.GetHeaders();
            // A missing reference header gives -1, and then every row's name becomes empty.
            var referenceIndex = headers.IndexOf(DefinitionedAttribute.Reference.ViewName);

            // Attributes absent from the headers are dropped, so key and target lists can be
            // shorter than the configured attributes.
            var compareKeyIndexs = compareKeyAttributes.Select(q => headers.IndexOf(q)).Where(a => a >= 0).ToList();
            var compareTargetIndexs = compareTargetAttributes.Select(q => headers.IndexOf(q)).Where(a => a >= 0).ToList();

            foreach (var row in builder.List.Skip(1))
            {
                var referenceName = referenceIndex >= 0 && referenceIndex < row.Count ? row[referenceIndex] : string.Empty;

                // Cells beyond a short row's end read as empty strings, so short rows still get a
                // key.
                var compareKey = compareKeyIndexs.Select(i => i < row.Count ? row[i] : string.Empty).ToList();

                var compareKeyString = string.Join(",", compareKey);
                var compareTarget = compareTargetIndexs.Select(i => i < row.Count ? row[i] : string.Empty).ToList();

                // Later rows with a duplicate key are ignored, so only the first such row is
                // compared or marked.
                if (rowGroup.ContainsKey(compareKeyString) == false)
                {
                    rowGroup[compareKeyString] = new ColumnValueGroup(referenceName, compareTarget);
                }
            }

            return rowGroup;
        }

        /// <summary>
        /// Ordinal element-wise comparison where lists of different lengths are never equal; each
        /// CSV resolves its own header indices, so lengths differ when one CSV lacks a target
        /// column.
        /// </summary>
        private bool compareListEquals(List<string> p1, List<string> p2)
        {
            var p1Count = p1.Count;
            var p2Count = p2.Count;
            if (p1Count == p2Count)
            {
                for (int i = 0; i < p1.Count; i++)
                {
                    if (p1[i] != p2[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The standard BOM receives every entry of rows, so each changed variation's references
        /// are also marked in that BOM's 改訂(name) column, while each variation BOM receives only
        /// its own entry.
        /// </summary>
        private void markExistMarkedBomField(RevisionRecord beforeRecord, Dictionary<string, HashSet<string>> rows, string markValue, string revisionMark)
        {
            var stdBom = beforeRecord.Bom.StandardBomData;

            if (stdBom.IsEmpty() == false)
            {
                stdBom = copyToBom(stdBom, rows, markValue, revisionMark);

                // The marked standard data is installed through SetRevisionSource together with
                // the record's current variation BOMs.
                beforeRecord.SetRevisionSource(
                    new IRevisionRecordSourceAscii[]{
                        new BomAscii(stdBom, beforeRecord.Bom.VariationBoms.Values)
                    }
                );
            }

            // Iterates a snapshot because the loop body replaces entries of the same map.
            foreach (var variationPair in beforeRecord.Bom.VariationBoms.ToArray())
            {
                var variationName = variationPair.Key;
                var value = variationPair.Value;
                // Variations without data, or without a set of changed references, are left as
                // they are.
                if (value is null || value.BomData.IsEmpty()) continue;
                if (rows.ContainsKey(variationName) == false) continue;

                var partBom = new Dictionary<string, HashSet<string>>()
                {
                    { variationName, rows[variationName] }
                };
                var variationData = copyToBom(value.BomData, partBom, markValue, revisionMark);
                beforeRecord.Bom.VariationBoms[variationName] = new BomAscii.VariationBom(variationName, variationData);
            }
        }

        private string copyToBom(string bom, Dictionary<string, HashSet<string>> rows, string copyValue, string revisionMark)
        {
            // Returns the input unchanged when there is nothing to mark, the CSV does not parse,
            // or it has no reference column; otherwise the edited CSV is re-serialised.
            if (bom.IsEmpty() || rows is null || rows.Count == 0) return bom;

            var builder = Serialize.Config.AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
            if (builder.Import(bom) == false) return bom;

            var headers = builder.GetHeaders();
            var referenceIndex = headers.IndexOf(DefinitionedAttribute.Reference.ViewName);
            if (referenceIndex < 0) return bom;

            foreach (var kv in rows)
            {
                var checkMark = kv.Key;
                var checkReferences = kv.Value;
                if (checkReferences is null || checkReferences.Count == 0) continue;

                // Each entry has its own mark column, and a BOM without that column is skipped for
                // that entry only.
                var markField = replaceMarkField(checkMark, revisionMark);

                var markColumnIndex = headers.IndexOf(markField);
                if (markColumnIndex < 0) continue;

                // Starts at 1 to skip the header row; short rows lacking the reference or mark
                // cell are skipped.
                for (int rowIndex = 1; rowIndex < builder.List.Count; rowIndex++)
                {
                    var row = builder.List[rowIndex];
                    if (referenceIndex >= row.Count) continue;
                    if (markColumnIndex >= row.Count) continue;

                    var referenceValue = row[referenceIndex];
                    if (checkReferences.Contains(referenceValue))
                    {
                        // The existing mark cell is overwritten, with an empty string when the
                        // record has no mark value.
                        row[markColumnIndex] = copyValue;
                    }
                }
            }
            return builder.ToCSV();
        }
        /// <summary>
        /// actual is the rows key and checkMark the revision-mark resource; an empty key or the
        /// resource itself gives 改訂, and key Variation1 gives 改訂(Variation1).
        /// </summary>
        private string replaceMarkField(string actual, string checkMark)
        {
            if (actual.IsEmpty() || actual == checkMark)
            {
                return "改訂";
            }
            return string.Format("{0}({1})", "改訂", actual);
        }

        /// <summary>
        /// True for exactly 改訂, or 改訂 followed by a bracketed non-empty suffix such as 改訂(A); 改訂()
        /// and 改訂(A)x do not match, so this covers every name replaceMarkField can produce.
        /// </summary>
        private bool isExistRevisionField(string field)
        {
            if (field == "改訂") return true;
            var escapeText = Regex.Escape("改訂");
            var pattern = @"^" + escapeText + @"\(.+\)$";
            return Regex.IsMatch(field, pattern);
        }
        #endregion


        // CSV行の参照名と比較値
        private class ColumnValueGroup
        {
            #region private property
            /// <summary>
            /// The row's reference name, empty when the CSV has no reference column or the cell is
            /// missing.
            /// </summary>
            private readonly string name;
            /// <summary>
            /// Target attribute values in attribute order; the list is kept as passed in and
            /// returned as that same instance.
            /// </summary>
            private readonly List<string> columns;
            #endregion

            #region public method
            public string GetName() => name;

            public List<string> GetColumns() => columns;
            #endregion

            #region constructor
            public ColumnValueGroup(string name, List<string> columns)
            {
                this.name = name;
                this.columns = columns;
            }
            #endregion
        }
    }
}
