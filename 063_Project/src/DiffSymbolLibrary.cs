/*
 * Adapts a Symbol to the template BOM library and attribute-reader interfaces. Reference, export
 * and output flags, and attribute values all come from the symbol. The compare key and grouping
 * base key are built by joining attribute values with separators from the string table, with null
 * values turned into empty strings. The grouping key is the same as the base key, since a symbol
 * has no pair of compared libraries.
 */
using Renrano.Command.Project.DetailCommand.Revision;
using Renrano.Command.Project.DetailCommand.TemplateExcel;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;

internal sealed class DiffSymbolLibrary : ITemplateBomLibrary, IBomAttributeReader
{
    private Symbol Symbol_;

    public string Reference => Symbol_.Reference;

    public DiffSymbolLibrary(Symbol Symbol)
    {
        this.Symbol_ = Symbol;
    }

    public bool IsExportBom()
    {
        return Symbol_.IsExportBom;
    }

    public bool IsOutputBom()
    {
        return Symbol_.IsOutputBom;
    }

    public string GetBomAttribute(string name, IDictionary<string, string> link_cache)
    {
        // The cast calls the symbol's IBomAttributeReader implementation, which may be an explicit
        // one.
        return ((IBomAttributeReader)Symbol_).GetBomAttribute(name, link_cache);
    }

    public BomCompareKey GetBomCompareKey(IEnumerable<string> unique_keys)
    {
        // Each call gets a private cache, so lookups are not shared with other compare-key calls.
        var link_cache = new Dictionary<string, string>();
        var attrs = unique_keys.Select(x => GetBomAttribute(x, link_cache) ?? string.Empty);
        var joined = string.Join(StringTable.cbx(33330), attrs);
        return new BomCompareKey(joined);
    }

    /// <summary>
    /// Both grouping members are implemented explicitly, so callers need an ITemplateBomLibrary
    /// reference to use them.
    /// </summary>
    string ITemplateBomLibrary.GetGroupingKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache)
    {
        return ((ITemplateBomLibrary)this).GetGroupingBaseKey(grouping_attributes, link_cache);
    }

    string ITemplateBomLibrary.GetGroupingBaseKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache)
    {
        var values = new List<string>();
        foreach (var group_attr in grouping_attributes)
        {
            var attr = group_attr;
            string attrValue;
            // An ignored attribute is never read from the symbol. It becomes a constant
            // placeholder, so it does not split groups.
            var IsIgnoreAttributes = DefinitionedAttribute.BomGroupingIgnoreAttributes.Contains(attr);
            if (IsIgnoreAttributes)
            {
                attrValue = StringTable.cbx(33328);
            }
            else
            {
                // A null value becomes empty. Otherwise string.Join would drop it silently, and
                // the result would look the same as an empty value anyway.
                attrValue = GetBomAttribute(attr, link_cache) ?? string.Empty;
            }

            values.Add(item: attrValue);
        }
        return string.Join(separator: StringTable.cbx(33486), value: values.ToArray());
    }
}
