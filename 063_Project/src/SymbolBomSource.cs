/*
 * Composite attribute reader over the symbol lines of one BOM entry. It also keeps its own copy of
 * the lines so it can answer questions about the first line and list the references. When built
 * for an invalid configuration part, attribute reads are filtered. Grouping-ignored attributes and
 * the reference pass through, and the first other attribute requested gets a fixed message while
 * later different names get empty strings. That remembered name is state shared across calls, so
 * results depend on the order of requests.
 */
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class SymbolBomSource : CompositeBomAttributeReader
{
    /// <summary>
    /// An array snapshot of the lines passed to the constructor, used by the query methods below.
    /// </summary>
    private Renrano.Data.Interface.IBomAttributeReader[] Lines_;
    private bool IsInvalidConfigurationPart;
    /// <summary>
    /// Starts unset. The first qualifying attribute name requested on an invalid configuration part
    /// is stored here.
    /// </summary>
    private string MountingConfiguration;

    public IEnumerable<string> GetSymbolReferences()
    {
        // A lazy query. Each enumeration reads the reference from every line again, with a new
        // empty cache for each line.
        return Lines_.Select(a => a.GetBomAttribute(DefinitionedAttribute.Reference.ToString(), new Dictionary<string, string>()));
    }

    public Renrano.Data.QID.QID GetLibraryQid()
    {
        // First throws when there are no lines. A first line that is not a Symbol yields null.
        var library = Lines_.First() as Symbol;
        if (library is null)
        {
            return null;
        }

        var folder = library.ParentLibrary;
        if (folder is null)
        {
            return null;
        }

        var path = folder.Path;
        // The library folder's path is turned into a QID. A symbol without a parent library yields
        // null earlier.
        var qid = Exception_.PathToQID(path);

        return qid;
    }

    public bool IsSymbolBased()
    {
        // Only the first line is checked. If it is not a Symbol, the result is false.
        var library = Lines_.First() as Symbol;
        if (library is null)
        {
            return false;
        }

        return library.IsCcm2;
    }

    public Renrano.Data.Interface.IBomAttributeReader[] GetReaders()
    {
        return Lines_;
    }

    protected override string RangeSeparator
    {
        get
        {
            return StringTable.cbx(33394);
        }
    }

    protected override bool UseShortRangeFormat
    {
        get
        {
            return false;
        }
    }

    public SymbolBomSource(IEnumerable<Renrano.Data.Interface.IBomAttributeReader> Lines, ExportSchematicsExcelBomSetting setting, bool IsInvalidConfigurationPart) :
        base(Lines, setting.IsGroupingViewFormatListing, setting.IsCountNoMountLibrary)
    {
        this.Lines_ = Lines.ToArray();
        this.IsInvalidConfigurationPart = IsInvalidConfigurationPart;
    }

    public override string GetBomAttribute(string attribute_name, IDictionary<string, string> link_cache)
    {
        // The local copy shadows the field of the same name and holds the same value.
        var IsInvalidConfigurationPart = this.IsInvalidConfigurationPart;
        if (!IsInvalidConfigurationPart)
        {
            return base.GetBomAttribute(attribute_name, link_cache);
        }

        var IsIgnoreAttributes = DefinitionedAttribute.BomGroupingIgnoreAttributes.Contains(attribute_name);
        if (IsIgnoreAttributes)
        {
            return base.GetBomAttribute(attribute_name, link_cache);
        }

        var IsReference = DefinitionedAttribute.Reference.ToString() == attribute_name;
        if (IsReference)
        {
            return base.GetBomAttribute(attribute_name, link_cache);
        }

        // Example: requests for "X", then "Y", then "X" return the message, an empty string, and
        // the message again, because "X" is stored on the first request.
        if (String_.IsEmpty(MountingConfiguration) || MountingConfiguration == attribute_name)
        {
            MountingConfiguration = attribute_name;
            return Renrano_.Message((System.LM.String)62);
        }

        return string.Empty;
    }
}
