/*
 * Turns BOM attribute readers into output rows. GroupingParts filters the readers by the option
 * flags and reads the chosen attributes of each into a GroupingPart, whose Quantity is 1 for a
 * counted part and 0 otherwise. It then sorts the rows by reference. When same-attribute grouping
 * is on, rows with equal grouping keys merge into one row that carries a combined reference list
 * and the number of counted parts.
 */
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using Type = Renrano.Type;

namespace Renrano.Data.Commands {
    /// <summary>
    /// グルーピング部品作成オプション
    /// </summary>
    public class GroupingPartOption {
        /// <summary>
        /// 未実装部品をリストに含むか
        /// </summary>
        public bool IsExportNoMount { get; set; }

        /// <summary>
        /// 部品点数に未実装部品を含むか
        /// </summary>
        public bool IsCountNoMount { get; set; }

        /// <summary>
        /// 同名部品をグルーピングするか
        /// </summary>
        public bool IsGroupingSameAttribute { get; set; }

        /// <summary>
        /// CSVフォーマット仕様か
        /// </summary>
        public bool IsCsiGroupingSeparate { get; set; }
    }

    public class GroupingPart : IGetAttributePart {
        /// <summary>
        /// Any Quantity read from the source is replaced by "1" or "0". Quantity is not masked in
        /// the grouping key, so counted and uncounted parts never merge.
        /// </summary>
        public GroupingPart(IEnumerable<(string Name, string Value)> name_values, bool is_count) {
            _attributes = name_values.ToDictionary(_ => _.Name, _ => _.Value);
            /// 部品点数に数える部品のQuantityは1、数えない部品は0
            if(is_count)
                _attributes[((Type.DefinitionedAttribute)Type.DefinitionedAttribute.Quantity).ToString()] = 1.ToString();
            else
                _attributes[((Type.DefinitionedAttribute)Type.DefinitionedAttribute.Quantity).ToString()] = 0.ToString();
        }

        /// <summary>
        /// Copies the template's attributes into a new dictionary. Reference is replaced only if
        /// the template has one; Quantity is always set.
        /// </summary>
        public GroupingPart(GroupingPart part, string grouping_reference, int quantity) {
            _attributes = new Dictionary<string, string>(part._attributes);
            if(_attributes.ContainsKey(((Type.DefinitionedAttribute)Type.DefinitionedAttribute.Reference).ToString()))
                _attributes[((Type.DefinitionedAttribute)Type.DefinitionedAttribute.Reference).ToString()] = grouping_reference;
            _attributes[((Type.DefinitionedAttribute)Type.DefinitionedAttribute.Quantity).ToString()] = quantity.ToString();
        }

        /// <summary>
        /// A null lookup becomes an empty string, and in the CSI format an empty value is shown as
        /// "-".
        /// </summary>
        public string GetAttribute(string name, bool is_csi_format_bom = false) {
            var x = _attributes.At(name) ?? string.Empty;
            return
                x.IsEmpty() && is_csi_format_bom
                    ? "-"
                    : x;
        }

        /// <summary>
        /// Writes "*" for masked attributes, so rows that differ only in reference or flags such as
        /// IsLocked get the same key. Rows built from one attribute list line up field by field.
        /// </summary>
        public string GetGroupingKey() => string.Join("\t", _attributes
                           .Select(_ => _ignore_grouping_attributes.Contains(_.Key) ? "*" : _.Value));

        public string GetReference() => _attributes.At(((Type.DefinitionedAttribute)Type.DefinitionedAttribute.Reference).ToString()) ?? string.Empty;

        private Dictionary<string, string> _attributes;

        /// <summary>
        /// Reference is masked so that parts such as R1 and R2 with otherwise equal values fall
        /// into one group.
        /// </summary>
        private static HashSet<string> _ignore_grouping_attributes = new HashSet<string>() {
            Type.DefinitionedAttribute.IsHiddenGateNumber.ToString(),
            Type.DefinitionedAttribute.IsUnAnnotateReference.ToString(),
            Type.DefinitionedAttribute.ExportNet.ToString(),
            Type.DefinitionedAttribute.MechanismElement.ToString(),
            Type.DefinitionedAttribute.IsLocked.ToString(),
            Type.DefinitionedAttribute.Reference.ToString()
        };
    }

    /// <summary>
    /// グルーピング部品群
    /// </summary>
    public class GroupingParts {
        private static string _elision_mark = "-";
        private static string _separato_mark = ",";

        /// <summary>
        /// グルーピング部品群作成
        /// </summary>
        /// <param name="attribute_sources">属性元部品群</param>
        /// <param name="grouping_attributes">グルーピングする属性群</param>
        public GroupingParts(IEnumerable<IBomAttributeReader> attribute_sources, IEnumerable<string> grouping_attributes) {
            // The names pass through a HashSet so that none repeats, since a repeated name would
            // make ToDictionary in GroupingPart throw.
            _attribute_sources = new List<IBomAttributeReader>(attribute_sources);
            _grouping_attributes = new HashSet<string>(grouping_attributes).ToList();
        }

        /// <summary>
        /// 行情報作成
        /// </summary>
        /// <param name="option">オプション</param>
        /// <returns>属性群</returns>
        public IGetAttributePart[] Get(GroupingPartOption option) {
            // A null option gives an empty array, not an exception.
            if(option == null)
                return new IGetAttributePart[0];

            /// 未実装部品をリストに含まない場合はBOM出力対象の部品に絞る
            var attribute_sources = _attribute_sources;
            // Without IsExportNoMount only readers whose IsExportBom is true remain; the
            // IsOutputBom filter after this applies in every case.
            if(!option.IsExportNoMount)
                attribute_sources = attribute_sources.Where(_ => _.IsExportBom()).ToList();
            attribute_sources = attribute_sources.Where(_ => _.IsOutputBom()).ToList();

            // Reset on each call and shared by every GetBomAttribute read within it.
            _links = new Dictionary<string, string>();

            var parts = attribute_sources
                       .Select(_ =>
                           new GroupingPart(
                               GetAttributes(_, _grouping_attributes),
                               IsCount(option, _)))
                       .ToList();

            /// 昇順降順で安定化するためにリファレンスにソートを掛ける
            parts.Sort((a, b) => a == null
                             ? b == null ? 0 : -1
                             : b == null ? 1 : ReferenceComparer.Instance.Compare(a.GetReference(), b.GetReference()));

            // Without grouping each part is its own row. With grouping, GroupBy keeps keys in
            // order of first appearance. Each group's last part, the highest reference after the
            // sort, becomes the template, with its Reference set to the joined list and its
            // Quantity set to the number of counted parts.
            if(!option.IsGroupingSameAttribute) {
                return parts
                      .ToArray();
            }

            /// グルーピング処理
            return parts
                  .GroupBy(_ => _.GetGroupingKey())
                  .Select(_ => new GroupingPart(_.LastOrDefault(), GetGroupingReference(_.Select(p => p.GetReference()), option.IsCsiGroupingSeparate), GetQuantitySumValue(_)))
                  .ToArray();
        }

        private (string Name, string Value)[] GetAttributes(IBomAttributeReader attribute_source, IEnumerable<string> grouping_attributes) =>
            grouping_attributes.Select(_ => (_, attribute_source.GetBomAttribute(_, _links))).ToArray();

        /// <summary>
        /// A part counts when uncounted parts are to be counted as well, or when it is exported to
        /// the BOM.
        /// </summary>
        private bool IsCount(GroupingPartOption option, IBomAttributeReader attribute_source) =>
            option.IsCountNoMount || attribute_source.IsExportBom();

        private string GetGroupingReference(IEnumerable<string> references, bool is_csi_format_bom) {
            /// 文字部と数値部に分解
            List<Pair<string, string, int>> values = new List<Pair<string, string, int>>();
            foreach(var r in references) {
                // Splits the reference into header text and number; the full reference is kept
                // alongside them.
                var pair = Renrano.Utility.Converter.StringConverter.Instance.GetReferenceHeaderAndNumber(r);
                values.Add(Pair.New(r, pair.Type1, pair.Type2));
            }
            /// 文字部で比較後に数値部で比較
            values.Sort(Pair<string, string, int>.ComparerAsType1(ReferenceComparer.Instance));

            /// CSVフォーマット向け処理
            if(is_csi_format_bom) {
                // The CSI format lists every sorted reference in full, joined by commas, with no
                // ranges.
                return string.Join(_separato_mark, values.Select(_ => _.Type1));
            }

            List<string> strs = new List<string>();
            Pair<string, string, int> before = null;
            /// []→[-]変換
            foreach(var pairs in values.ZipAll(values.Skip(1))) {
                var pair_1 = pairs.Type1;
                var pair_2 = pairs.Type2;
                // A run grows while the header matches and the next number is one higher; a number
                // of -1 never starts a run. For R1, R2, R3, R5: (R1,R2) sets before to R1, (R2,R3)
                // continues the run, and (R3,R5) ends it with "R1-3". Then (R5,null) adds "R5",
                // giving "R1-3,R5". Repeated references are each listed separately.
                if(pair_1.Type3 != -1 && pair_2 != null && pair_1.Type2 == pair_2.Type2 && pair_1.Type3 == pair_2.Type3 - 1) {
                    before = before ?? pair_1;
                } else {
                    if(before != null)
                        strs.Add($"{before.Type2}{before.Type3}{_elision_mark}{pair_1.Type3}");
                    else
                        strs.Add(pair_1.Type1);
                    before = null;
                }
            }
            return string.Join(_separato_mark, strs.ToArray());
        }

        /// <summary>
        /// Counts the parts whose Quantity is "1", so a group of uncounted parts sums to 0.
        /// </summary>
        private int GetQuantitySumValue(IGrouping<string, GroupingPart> parts) =>
            parts
               .Where(_ => _.GetAttribute(((Type.DefinitionedAttribute)Type.DefinitionedAttribute.Quantity).ToString()) == 1.ToString())
               .Count();

        private List<string> _grouping_attributes;

        private List<IBomAttributeReader> _attribute_sources;

        private Dictionary<string, string> _links;
    }

    public static class ItemCommands {
        /// <summary>
        /// The routed command is named "Pan", is owned by ItemCommands, and takes its display text
        /// from the LM resource lookup.
        /// </summary>
        public static readonly System.Windows.Input.RoutedUICommand PanCommand = new System.Windows.Input.RoutedUICommand(System.LM.GetResource(System.LM.String.Str_Pan), "Pan", typeof(ItemCommands));
    }
}
