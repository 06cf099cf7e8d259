/*
 * Wraps one BomRowData as a diff row. Attribute reads go to the row, except for the diff-result
 * attribute, which reports the row marker. The compare key joins the row's values for the unique
 * keys. The grouping key wraps the base keys of both compared libraries, and the base key joins
 * this row's own grouping values.
 */
using Renrano.Command.Project.DetailCommand.Revision;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class DiffRowLibrary : DiffLibraryBase
{
    private BomRowData RowData_;

    /// <summary>
    /// Read directly from the row on every access, with no caching.
    /// </summary>
    public override string Reference => RowData_.Reference;

    public DiffRowLibrary(BomRowData RowData, string DiffResultAttributeName)
        : base(DiffResultAttributeName)
    {
        this.RowData_ = RowData;
    }

    public override bool IsExportBom()
    {
        return RowData_.IsExportBom();
    }

    public override bool IsOutputBom()
    {
        return RowData_.IsOutputBom();
    }

    public override string GetBomAttribute(string name, IDictionary<string, string> link_cache)
    {
        var IsDiffResult = name == attributeName;
        if (IsDiffResult)
        {
            var DiffResultValue = rowMarker?.ToString();
            if (DiffResultValue is null)
            {
                var N952 = Renrano_.Message((System.LM.String)952);
                DiffResultValue = N952;
            }

            return DiffResultValue;
        }

        // Any name other than the diff attribute goes to the row data. The shared link_cache is
        // passed through unchanged.
        var attr = RowData_.GetBomAttribute(name: name, link_cache: link_cache);
        return attr;
    }

    public override BomCompareKey GetBomCompareKey(IEnumerable<string> unique_keys)
    {
        // A fresh cache is built for each call, so compare keys never reuse lookups from the
        // caller's cache.
        var link_cache = new Dictionary<string, string>();
        // Values are not null-coalesced here, but string.Join treats null elements as empty, so
        // the result matches the sibling libraries. Key order follows unique_keys.
        var attrs = unique_keys.Select(x => RowData_.GetBomAttribute(x, link_cache));
        var joined = string.Join(StringTable.cbx(33310), attrs);
        return new BomCompareKey(joined);
    }

    public override string GetGroupingKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache)
    {
        // Uses different separator strings from DiffResultLibrary, so a row key and a result key
        // built from the same base keys can still differ.
        return StringTable.cbx(33308) + firstLibrary?.GetGroupingBaseKey(grouping_attributes, link_cache) + StringTable.cbx(33301) + secondLibrary?.GetGroupingBaseKey(grouping_attributes, link_cache);
    }

    public override string GetGroupingBaseKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache)
    {
        var values = new List<string>();
        foreach (var group_attr in grouping_attributes)
        {
            var attr = group_attr;
            string attrValue;
            // Attributes on the grouping ignore list are replaced by one constant. Rows that
            // differ only in those attributes therefore get the same base key.
            var IsIgnoreAttributes = DefinitionedAttribute.BomGroupingIgnoreAttributes.Contains(attr);
            if (IsIgnoreAttributes)
            {
                attrValue = StringTable.cbx(33323);
            }
            else
            {
                attrValue = RowData_.GetBomAttribute(attr, link_cache);
            }

            values.Add(item: attrValue);
        }
        // Example: for grouping attributes [A, B] where B is on the ignore list, the result is A's
        // value, then the separator, then the placeholder, in the order the attributes were given.
        return string.Join(separator: StringTable.cbx(33321), value: values.ToArray());
    }
}
