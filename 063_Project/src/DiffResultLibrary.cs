/*
 * Stands in for the diff-result row of a comparison. It has no reference and is flagged for output
 * but not for export. Its compare key is fixed at construction. Its grouping key combines the base
 * keys of the two compared libraries, while its own base key is empty.
 */
using Renrano.Command.Project.DetailCommand.Revision;
using System;
using System.Collections.Generic;

internal sealed class DiffResultLibrary : DiffLibraryBase
{
    private BomCompareKey CompareKey_;

    public override string Reference => string.Empty;

    public DiffResultLibrary(BomCompareKey CompareKey, string DiffResultAttributeName)
        : base(DiffResultAttributeName)
    {
        this.CompareKey_ = CompareKey;
    }

    public override bool IsExportBom()
    {
        return false;
    }

    public override bool IsOutputBom()
    {
        return true;
    }

    public override string GetBomAttribute(string name, IDictionary<string, string> link_cache)
    {
        // Only the diff-result attribute has a value here. Every other name yields an empty
        // string.
        var IsDiffResult = name == attributeName;
        if (IsDiffResult)
        {
            var DiffResultValue = rowMarker?.ToString();
            // Reached when no row marker was set, or when the marker's ToString returned null.
            if (DiffResultValue is null)
            {
                var N952 = Renrano_.Message((System.LM.String)952);
                DiffResultValue = N952;
            }

            return DiffResultValue;
        }

        return string.Empty;
    }

    /// <summary>
    /// The unique_keys argument is ignored, so every call returns the same key object passed to the
    /// constructor.
    /// </summary>
    public override BomCompareKey GetBomCompareKey(IEnumerable<string> unique_keys)
    {
        return CompareKey_;
    }

    public override string GetGroupingKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache)
    {
        // String concatenation treats a null operand as empty. If a library is unset, its part is
        // blank, but both fixed pieces from the string table still appear.
        return StringTable.cbx(33319) + firstLibrary?.GetGroupingBaseKey(grouping_attributes, link_cache) + StringTable.cbx(33340) + secondLibrary?.GetGroupingBaseKey(grouping_attributes, link_cache);
    }

    public override string GetGroupingBaseKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache)
    {
        return string.Empty;
    }
}
