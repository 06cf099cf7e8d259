/*
 * Adapts an IBoardInfo (aliased as DRbdInf) to the template BOM library and attribute-reader
 * interfaces, so board-level information can be placed in a diff table. Its reference is always
 * empty. Export and output flags and ordinary attributes come from the board info. The diff-result
 * attribute always returns one fixed message, with no row marker involved. The compare key and
 * grouping base key join attribute values with separators from the string table. The grouping key
 * is the same as the base key.
 */
using Renrano.Command.Project.DetailCommand.Revision;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using DRbdInf = Renrano.Data.IBoardInfo;

namespace Renrano.Command.Project.DetailCommand.TemplateExcel.Diff
{
    public class BoardInfoLibrary : ITemplateBomLibrary, IBomAttributeReader
    {
        /// <summary>
        /// Set once in the constructor and never replaced. The constructor parameter is named
        /// symbol, but its type is the board info interface.
        /// </summary>
        private DRbdInf Info_;
        private string DiffResultAttributeName_;

        public string Reference => string.Empty;

        public BoardInfoLibrary(DRbdInf symbol, string diff_result_attribute_name)
        {
            this.Info_ = symbol;
            this.DiffResultAttributeName_ = diff_result_attribute_name;
        }

        public bool IsExportBom()
        {
            return Info_.IsExportBom();
        }

        public bool IsOutputBom()
        {
            return Info_.IsOutputBom();
        }

        public string GetBomAttribute(string name, IDictionary<string, string> link_cache)
        {
            // Unlike the diff library classes, the answer here never depends on a marker. Any name
            // equal to the stored attribute name gets the same message.
            if (name == DiffResultAttributeName_)//アイテム間差分
            {
                string message = Renrano_.Message((System.LM.String)952);
                return message;
            }
            else
            {
                // All other names, including the reference attribute, are answered by the board
                // info using the caller's link cache.
                var attr = Info_.GetBomAttribute(name: name, link_cache: link_cache);
                return attr;
            }
        }

        public BomCompareKey GetBomCompareKey(IEnumerable<string> unique_keys)
        {
            // The compare key reads through GetBomAttribute, so if a unique key equals the
            // diff-result name, it contributes the fixed message.
            var link_cache = new Dictionary<string, string>();
            // Null attribute values become empty strings before joining. Key order follows
            // unique_keys.
            var attrs = unique_keys.Select(x => GetBomAttribute(x, link_cache) ?? string.Empty);
            var joined = string.Join(StringTable.cbx(33290), attrs);
            return new BomCompareKey(joined);
        }

        string ITemplateBomLibrary.GetGroupingKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache)
        {
            // The board has no compared pair, so the grouping key is just this library's own base
            // key.
            return ((ITemplateBomLibrary)this).GetGroupingBaseKey(grouping_attributes, link_cache);
        }

        string ITemplateBomLibrary.GetGroupingBaseKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache)
        {
            var values = new List<string>();
            foreach (var group_attr in grouping_attributes)
            {
                var attr = group_attr;
                string attrValue;
                // Names on the grouping ignore list are never read from the board info. A constant
                // placeholder is used instead, so they cannot split groups.
                var IsIgnoreAttributes = DefinitionedAttribute.BomGroupingIgnoreAttributes.Contains(attr);
                if (IsIgnoreAttributes)
                {
                    attrValue = StringTable.cbx(33288);
                }
                else
                {
                    attrValue = GetBomAttribute(attr, link_cache) ?? string.Empty;
                }

                values.Add(item: attrValue);
            }
            // Example: for grouping attributes [A, B] with A missing, the result is an empty
            // string, then the separator, then B's value.
            return string.Join(separator: StringTable.cbx(33286), value: values.ToArray());
        }
    }
}
