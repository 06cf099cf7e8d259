/*
 * Composite attribute reader over the variation libraries of one BOM entry. It keeps an array of
 * those libraries so it can list their references and read the QID and the IsCcm2 flag of the
 * first one. Its two constructors differ only in whether the grouping and counting flags come from
 * a setting object or are passed in directly.
 */
using Renrano.Data;
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;

internal sealed class VariationBomSource : CompositeBomAttributeReader
{
    private Renrano.Data.SchematicProjectInfoItem.VariationLibraryInfo[] Libraries_;

    public IEnumerable<string> GetVariationReferences()
    {
        // A lazy query. Each enumeration reads every library's reference again, with a fresh cache
        // per library.
        return Libraries_.Select(a => a.GetBomAttribute(DefinitionedAttribute.Reference.ToString(), new Dictionary<string, string>()));
    }

    public Renrano.Data.QID.QID GetFirstQid()
    {
        // First throws if there are no libraries. A null first element yields a null QID.
        var library = Libraries_.First();

        var qid = library?.GetQid();

        return qid;
    }

    public bool IsFirstCcm2()
    {
        // There is no null check here, so a null first element throws NullReferenceException. An
        // empty array throws from First.
        var library = Libraries_.First();

        return library.IsCcm2();
    }

    protected override string RangeSeparator
    {
        get
        {
            return StringTable.cbx(33294);
        }
    }

    protected override bool UseShortRangeFormat
    {
        get
        {
            return false;
        }
    }

    public VariationBomSource(IEnumerable<Renrano.Data.SchematicProjectInfoItem.VariationLibraryInfo> Lines, ExportSchematicsExcelBomSetting setting) :
        base(Lines, setting.IsGroupingViewFormatListing, setting.IsCountNoMountLibrary)
    {
        this.Libraries_ = Lines.ToArray();
    }

    public VariationBomSource(IEnumerable<Renrano.Data.SchematicProjectInfoItem.VariationLibraryInfo> Lines, bool IsGroupingViewFormatListing, bool IsCountNoMountLibrary) :
        base(Lines, IsGroupingViewFormatListing, IsCountNoMountLibrary)
    {
        this.Libraries_ = Lines.ToArray();
    }
}
