/*
 * Adapts a VariationLibraryInfo to the template BOM library and attribute-reader interfaces. Flags
 * and attribute values come from the wrapped library. Reference is looked up once and then cached.
 * The compare key and grouping base key join attribute values with separators from the string
 * table, turning nulls into empty strings and replacing ignored grouping attributes with a
 * constant. The grouping key is the same as the base key.
 */
using Renrano.Command.Project.DetailCommand.Revision;
using Renrano.Command.Project.DetailCommand.TemplateExcel;
using Renrano.Data.Interface;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;

internal sealed class DiffVariationLibrary : ITemplateBomLibrary, IBomAttributeReader
{
    private Renrano.Data.SchematicProjectInfoItem.VariationLibraryInfo Library_;
    /// <summary>
    /// Cache for Reference. It stays null until the first successful lookup.
    /// </summary>
    private string Reference_;

    /// <summary>
    /// Lazy cache: the first read stores the reference attribute using a throwaway link cache. If
    /// the library returns null, nothing is cached and the lookup runs again on the next read.
    /// </summary>
    public string Reference => Reference_ ?? (Reference_ = Library_.GetBomAttribute(DefinitionedAttribute.Reference.ToString(), new Dictionary<string, string>()));

    public DiffVariationLibrary(Renrano.Data.SchematicProjectInfoItem.VariationLibraryInfo Library)
    {
        this.Library_ = Library;
    }

    public bool IsExportBom()
    {
        return Library_.IsExportBom();
    }

    public bool IsOutputBom()
    {
        return Library_.IsOutputBom();
    }

    public string GetBomAttribute(string name, IDictionary<string, string> link_cache)
    {
        return Library_.GetBomAttribute(name, link_cache);
    }

    public BomCompareKey GetBomCompareKey(IEnumerable<string> unique_keys)
    {
        var link_cache = new Dictionary<string, string>();
        // Unique keys are read in the given order with one fresh cache per call. Example: values
        // "R1" and null join as "R1", then the separator, then an empty string.
        var attrs = unique_keys.Select(x => GetBomAttribute(x, link_cache) ?? string.Empty);
        var joined = string.Join(StringTable.cbx(33284), attrs);
        return new BomCompareKey(joined);
    }

    string ITemplateBomLibrary.GetGroupingKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache)
    {
        // There is no second library here, so the grouping key is just this library's base key.
        return ((ITemplateBomLibrary)this).GetGroupingBaseKey(grouping_attributes, link_cache);
    }

    string ITemplateBomLibrary.GetGroupingBaseKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache)
    {
        var values = new List<string>();
        foreach (var group_attr in grouping_attributes)
        {
            var attr = group_attr;
            string attrValue;
            // Ignored grouping attributes become a fixed placeholder, so libraries that differ
            // only in those attributes group together.
            var IsIgnoreAttributes = DefinitionedAttribute.BomGroupingIgnoreAttributes.Contains(attr);
            if (IsIgnoreAttributes)
            {
                attrValue = StringTable.cbx(33282);
            }
            else
            {
                attrValue = GetBomAttribute(attr, link_cache) ?? string.Empty;
            }

            values.Add(item: attrValue);
        }
        return string.Join(separator: StringTable.cbx(33280), value: values.ToArray());
    }
}
