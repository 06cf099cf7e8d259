/*
 * Abstract base for diff-row libraries that act both as a template BOM library and as an attribute
 * reader. It holds the two libraries being compared, the name of the attribute that carries the
 * diff result, and a row marker. Subclasses read these fields when building grouping keys and the
 * diff-result value. SetLibraries and SetRowMarker are separate from construction, so both can be
 * left unset or replaced later.
 */
using Renrano.Command.Project.DetailCommand.Revision;
using Renrano.Command.Project.DetailCommand.TemplateExcel;
using Renrano.Data.Interface;
using System.Collections.Generic;

internal abstract class DiffLibraryBase : ITemplateBomLibrary, IBomAttributeReader
{
    /// <summary>
    /// Both libraries are null until SetLibraries runs. Subclasses use null-conditional calls on
    /// them, so a missing side adds nothing to a grouping key.
    /// </summary>
    protected ITemplateBomLibrary firstLibrary;
    protected ITemplateBomLibrary secondLibrary;
    /// <summary>
    /// Subclasses compare requested attribute names to this name with ordinal string equality.
    /// </summary>
    protected string attributeName;
    /// <summary>
    /// Null until SetRowMarker runs. While it is null, subclasses return a fixed message for the
    /// diff attribute instead of the marker's text.
    /// </summary>
    protected RevisionDiffItem rowMarker;

    public abstract string Reference { get; }

    public abstract BomCompareKey GetBomCompareKey(IEnumerable<string> unique_keys);

    public abstract string GetGroupingKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache);

    public abstract string GetGroupingBaseKey(IEnumerable<string> grouping_attributes, IDictionary<string, string> link_cache);

    public abstract bool IsExportBom();

    public abstract bool IsOutputBom();

    public abstract string GetBomAttribute(string name, IDictionary<string, string> link_cache);

    protected DiffLibraryBase(string diff_result_attribute_name)
    {
        this.attributeName = diff_result_attribute_name;
    }

    public void SetLibraries(ITemplateBomLibrary boardInfoA, ITemplateBomLibrary boardInfoB)
    {
        this.firstLibrary = boardInfoA;
        this.secondLibrary = boardInfoB;
    }

    public void SetRowMarker(RevisionDiffItem status)
    {
        this.rowMarker = status;
    }
}
