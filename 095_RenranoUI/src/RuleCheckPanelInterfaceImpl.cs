/*
 * Adapts a rule-check target sheet to the rule-check panel's interfaces. Small wrapper objects
 * keep a reference to the sheet and forward every read and write to its schematic or PCB error
 * data, so the sheet remains the only place the state lives. SchVisibleSetting and
 * PcbVisibleSetting each build three visibility rows over one sheet and hand them to the panel as
 * an enumeration. The view-filter settings move the filter XML string between the sheet and
 * RuleCheckViewFilter snapshots. RuleCheckDeleteCount reads, totals and updates the PCB deleted
 * counts.
 */
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.IO;
using Renrano.Type;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Pairs a row type with a string. Both setters are private and only the constructor assigns them,
/// so a notice never changes after it is built.
/// </summary>
internal sealed class RuleCheckPanelNotice : IRuleCheckPanelNotice
{
    internal RuleCheckPanelNotice(RuleCheckPanelRowType type, string value)
    {
        Type = type;
        Value = value;
    }

    public RuleCheckPanelRowType Type { get; private set; }

    public string Value { get; private set; }
}

/// <summary>
/// Shared base for the visibility rows. The subclasses hold no flags of their own; each property
/// goes to the sheet on every access.
/// </summary>
internal abstract class RcVisibleErrorDataBase : IRcVisibleErrorData
{
    /// <summary>
    /// Set once in the constructor and dereferenced on every property access. A null sheet is
    /// therefore not caught at construction and fails only when a property is first read or
    /// written.
    /// </summary>
    protected IRuleCheckTargetSheet targetSheet;

    internal RcVisibleErrorDataBase(IRuleCheckTargetSheet sheet)
    {
        this.targetSheet = sheet;
    }

    /// <summary>
    /// Each subclass returns a fixed row type, which the panel can use to tell the rows apart.
    /// </summary>
    public abstract RuleCheckPanelRowType RowType { get; }

    public abstract string Label { get; }

    public abstract bool IsVisibleUnsupported { get; set; }

    public abstract bool IsVisibleApproved { get; set; }

    public abstract bool IsVisibleFalsePositive { get; set; }

    public abstract bool IsVisibleRevisionRequest { get; set; }

    public abstract bool IsVisibleFixed { get; set; }
}

/// <summary>
/// Maps the five visibility flags to the Soldafen-prefixed members of the sheet's SchErrorData.
/// </summary>
internal sealed class SoldafenVisibleErrorData : RcVisibleErrorDataBase
{
    internal SoldafenVisibleErrorData(IRuleCheckTargetSheet sheet) : base(sheet)
    {
    }

    public override RuleCheckPanelRowType RowType => RuleCheckPanelRowType.SCH_SOLDAFEN;

    /// <summary>
    /// Looked up from the string resources each time it is read; the result is never cached.
    /// </summary>
    public override string Label => StringResources.LookupString(5925);

    /// <summary>
    /// The setter writes straight into the sheet's error data. Another wrapper built over the same
    /// sheet sees the change at once, because neither copy holds its own value.
    /// </summary>
    public override bool IsVisibleUnsupported { get => targetSheet.SchErrorData.SoldafenIsVisibleUnsupported; set => targetSheet.SchErrorData.SoldafenIsVisibleUnsupported = value; }

    public override bool IsVisibleApproved { get => targetSheet.SchErrorData.SoldafenIsVisibleApproved; set => targetSheet.SchErrorData.SoldafenIsVisibleApproved = value; }

    public override bool IsVisibleFalsePositive { get => targetSheet.SchErrorData.SoldafenIsVisibleFalsePositive; set => targetSheet.SchErrorData.SoldafenIsVisibleFalsePositive = value; }

    public override bool IsVisibleRevisionRequest { get => targetSheet.SchErrorData.SoldafenIsVisibleRevisionRequest; set => targetSheet.SchErrorData.SoldafenIsVisibleRevisionRequest = value; }

    public override bool IsVisibleFixed { get => targetSheet.SchErrorData.SoldafenIsVisibleFixed; set => targetSheet.SchErrorData.SoldafenIsVisibleFixed = value; }
}

/// <summary>
/// Same pattern as SoldafenVisibleErrorData, but bound to the Drc-prefixed flags of SchErrorData.
/// </summary>
internal sealed class SchDrcVisibleErrorData : RcVisibleErrorDataBase
{
    internal SchDrcVisibleErrorData(IRuleCheckTargetSheet sheet) : base(sheet)
    {
    }

    public override RuleCheckPanelRowType RowType => RuleCheckPanelRowType.SCH_DRC;

    public override string Label => StringResources.LookupString(5921);

    public override bool IsVisibleUnsupported { get => targetSheet.SchErrorData.DrcIsVisibleUnsupported; set => targetSheet.SchErrorData.DrcIsVisibleUnsupported = value; }

    public override bool IsVisibleApproved { get => targetSheet.SchErrorData.DrcIsVisibleApproved; set => targetSheet.SchErrorData.DrcIsVisibleApproved = value; }

    public override bool IsVisibleFalsePositive { get => targetSheet.SchErrorData.DrcIsVisibleFalsePositive; set => targetSheet.SchErrorData.DrcIsVisibleFalsePositive = value; }

    public override bool IsVisibleRevisionRequest { get => targetSheet.SchErrorData.DrcIsVisibleRevisionRequest; set => targetSheet.SchErrorData.DrcIsVisibleRevisionRequest = value; }

    public override bool IsVisibleFixed { get => targetSheet.SchErrorData.DrcIsVisibleFixed; set => targetSheet.SchErrorData.DrcIsVisibleFixed = value; }
}

/// <summary>
/// Bound to the Frc-prefixed flags of SchErrorData. SchVisibleSetting hands this row out only when
/// Parts.UseCcm2IO is true.
/// </summary>
internal sealed class SchFrcVisibleErrorData : RcVisibleErrorDataBase
{
    internal SchFrcVisibleErrorData(IRuleCheckTargetSheet sheet) : base(sheet)
    {
    }

    public override RuleCheckPanelRowType RowType => RuleCheckPanelRowType.SCH_FRC;

    public override string Label => StringResources.LookupString(5949);

    public override bool IsVisibleUnsupported { get => targetSheet.SchErrorData.FrcIsVisibleUnsupported; set => targetSheet.SchErrorData.FrcIsVisibleUnsupported = value; }

    public override bool IsVisibleApproved { get => targetSheet.SchErrorData.FrcIsVisibleApproved; set => targetSheet.SchErrorData.FrcIsVisibleApproved = value; }

    public override bool IsVisibleFalsePositive { get => targetSheet.SchErrorData.FrcIsVisibleFalsePositive; set => targetSheet.SchErrorData.FrcIsVisibleFalsePositive = value; }

    public override bool IsVisibleRevisionRequest { get => targetSheet.SchErrorData.FrcIsVisibleRevisionRequest; set => targetSheet.SchErrorData.FrcIsVisibleRevisionRequest = value; }

    public override bool IsVisibleFixed { get => targetSheet.SchErrorData.FrcIsVisibleFixed; set => targetSheet.SchErrorData.FrcIsVisibleFixed = value; }
}

/// <summary>
/// First of the PCB rows, which read PcbErrorData instead of SchErrorData. The two stores keep
/// separate flags, so a schematic DRC row and a PCB DRC row never affect each other.
/// </summary>
internal sealed class PcbDrcVisibleErrorData : RcVisibleErrorDataBase
{
    internal PcbDrcVisibleErrorData(IRuleCheckTargetSheet sheet) : base(sheet)
    {
    }

    public override RuleCheckPanelRowType RowType => RuleCheckPanelRowType.PCB_DRC;

    public override string Label => StringResources.LookupString(5945);
    public override bool IsVisibleUnsupported { get => targetSheet.PcbErrorData.DrcIsVisibleUnsupported; set => targetSheet.PcbErrorData.DrcIsVisibleUnsupported = value; }

    public override bool IsVisibleApproved { get => targetSheet.PcbErrorData.DrcIsVisibleApproved; set => targetSheet.PcbErrorData.DrcIsVisibleApproved = value; }

    public override bool IsVisibleFalsePositive { get => targetSheet.PcbErrorData.DrcIsVisibleFalsePositive; set => targetSheet.PcbErrorData.DrcIsVisibleFalsePositive = value; }

    public override bool IsVisibleRevisionRequest { get => targetSheet.PcbErrorData.DrcIsVisibleRevisionRequest; set => targetSheet.PcbErrorData.DrcIsVisibleRevisionRequest = value; }

    public override bool IsVisibleFixed { get => targetSheet.PcbErrorData.DrcIsVisibleFixed; set => targetSheet.PcbErrorData.DrcIsVisibleFixed = value; }
}

/// <summary>
/// Bound to the Mrc-prefixed flags of PcbErrorData.
/// </summary>
internal sealed class PcbMrcVisibleErrorData : RcVisibleErrorDataBase
{
    internal PcbMrcVisibleErrorData(IRuleCheckTargetSheet sheet) : base(sheet)
    {
    }

    public override RuleCheckPanelRowType RowType => RuleCheckPanelRowType.PCB_MRC;

    public override string Label => StringResources.LookupString(5941);

    public override bool IsVisibleUnsupported { get => targetSheet.PcbErrorData.MrcIsVisibleUnsupported; set => targetSheet.PcbErrorData.MrcIsVisibleUnsupported = value; }

    public override bool IsVisibleApproved { get => targetSheet.PcbErrorData.MrcIsVisibleApproved; set => targetSheet.PcbErrorData.MrcIsVisibleApproved = value; }

    public override bool IsVisibleFalsePositive { get => targetSheet.PcbErrorData.MrcIsVisibleFalsePositive; set => targetSheet.PcbErrorData.MrcIsVisibleFalsePositive = value; }

    public override bool IsVisibleRevisionRequest { get => targetSheet.PcbErrorData.MrcIsVisibleRevisionRequest; set => targetSheet.PcbErrorData.MrcIsVisibleRevisionRequest = value; }

    public override bool IsVisibleFixed { get => targetSheet.PcbErrorData.MrcIsVisibleFixed; set => targetSheet.PcbErrorData.MrcIsVisibleFixed = value; }
}

/// <summary>
/// Bound to the Frc-prefixed flags of PcbErrorData. PcbVisibleSetting hands this row out only when
/// Parts.UseCcm2IO is true.
/// </summary>
internal sealed class PcbFrcVisibleErrorData : RcVisibleErrorDataBase
{
    internal PcbFrcVisibleErrorData(IRuleCheckTargetSheet sheet) : base(sheet)
    {
    }

    public override RuleCheckPanelRowType RowType => RuleCheckPanelRowType.PCB_FRC;

    public override string Label => StringResources.LookupString(5937);

    public override bool IsVisibleUnsupported { get => targetSheet.PcbErrorData.FrcIsVisibleUnsupported; set => targetSheet.PcbErrorData.FrcIsVisibleUnsupported = value; }

    public override bool IsVisibleApproved { get => targetSheet.PcbErrorData.FrcIsVisibleApproved; set => targetSheet.PcbErrorData.FrcIsVisibleApproved = value; }

    public override bool IsVisibleFalsePositive { get => targetSheet.PcbErrorData.FrcIsVisibleFalsePositive; set => targetSheet.PcbErrorData.FrcIsVisibleFalsePositive = value; }

    public override bool IsVisibleRevisionRequest { get => targetSheet.PcbErrorData.FrcIsVisibleRevisionRequest; set => targetSheet.PcbErrorData.FrcIsVisibleRevisionRequest = value; }

    public override bool IsVisibleFixed { get => targetSheet.PcbErrorData.FrcIsVisibleFixed; set => targetSheet.PcbErrorData.FrcIsVisibleFixed = value; }
}

/// <summary>
/// Exposes the three PCB deleted counts stored on the sheet. Nothing is kept here except the sheet
/// reference.
/// </summary>
internal sealed class RuleCheckDeleteCount : IRuleCheckPanelDeleteCount
{
    private IRuleCheckTargetSheet panel_sheet;

    internal RuleCheckDeleteCount(IRuleCheckTargetSheet sheet)
    {
        this.panel_sheet = sheet;
    }

    /// <summary>
    /// Summed fresh on every read. For example, with DRC 2, MRC 0 and FRC 5 the result is 7.
    /// Schematic data plays no part in the total.
    /// </summary>
    public int Count { get => this.panel_sheet.PcbErrorData.DrcDeletedCount + this.panel_sheet.PcbErrorData.MrcDeletedCount + this.panel_sheet.PcbErrorData.FrcDeletedCount; }

    /// <summary>
    /// Replaces the stored count for one PCB check; it does not add to it. A count of zero resets
    /// that check.
    /// </summary>
    public void UpdateCount(RuleCheckPanelRowType check_type, int count)
    {
        // Each handled case returns early, so the Break call after the switch is reached only for
        // a row type that has no case here.
        switch (check_type)
        {
            case RuleCheckPanelRowType.PCB_DRC:
                {
                    this.panel_sheet.PcbErrorData.DrcDeletedCount = count;
                    return;
                }

            case RuleCheckPanelRowType.PCB_MRC:
                {
                    this.panel_sheet.PcbErrorData.MrcDeletedCount = count;
                    return;
                }

            case RuleCheckPanelRowType.PCB_FRC:
                {
                    this.panel_sheet.PcbErrorData.FrcDeletedCount = count;
                    return;
                }
        }

        // Reached for any schematic row type, or any other unhandled value. In that case no count
        // is stored.
        Renrano.Utility.Debug.Setting.Break();
    }

    /// <summary>
    /// An iterator, so each count is read from the sheet only when its tuple is yielded. The order
    /// is always DRC, MRC, then FRC. An UpdateCount made partway through an enumeration shows up in
    /// the tuples yielded after it.
    /// </summary>
    public IEnumerable<(RuleCheckPanelRowType type, int count)> GetCounts()
    {
        yield return (RuleCheckPanelRowType.PCB_DRC, this.panel_sheet.PcbErrorData.DrcDeletedCount);
        yield return (RuleCheckPanelRowType.PCB_MRC, this.panel_sheet.PcbErrorData.MrcDeletedCount);
        yield return (RuleCheckPanelRowType.PCB_FRC, this.panel_sheet.PcbErrorData.FrcDeletedCount);
    }
}

/// <summary>
/// Holds a filter XML string apart from the sheet. Assigning FilterXmlString changes only this
/// object, not the sheet.
/// </summary>
internal sealed class RuleCheckViewFilter : IRuleCheckPanelViewFilter
{
    private string filter_xml_string;

    /// <summary>
    /// Takes the schematic RcViewFilter type. The next constructor takes the PCB type from a
    /// different namespace, and both copy only the XML string.
    /// </summary>
    internal RuleCheckViewFilter(Renrano.Data.RcViewFilter filters)
    {
        // Copies the string as it is at this moment. Later changes to the sheet's filter do not
        // reach this object, and edits made here reach the sheet only through SaveFilter.
        FilterXmlString = filters.FilterXmlString;
    }

    internal RuleCheckViewFilter(Renrano.Data.PCB.RcViewFilter filters)
    {
        FilterXmlString = filters.FilterXmlString;
    }

    public string FilterXmlString
    {
        get => this.filter_xml_string;
        set
        {
            this.filter_xml_string = value;
        }
    }
}

/// <summary>
/// Connects the panel's load, save and clear calls to the sheet's schematic RcViewFilters.
/// </summary>
internal sealed class SchViewFilterSetting : IRuleCheckPanelViewFilterSetting
{
    private IRuleCheckTargetSheet panel_sheet;

    internal SchViewFilterSetting(IRuleCheckTargetSheet sheet)
    {
        this.panel_sheet = sheet;
    }

    public void ClearFilter()
    {
        // Stores an empty string rather than null, so a LoadFilter called afterwards returns an
        // empty filter string.
        this.panel_sheet.SchErrorData.RcViewFilters.FilterXmlString = string.Empty;
    }

    public IRuleCheckPanelViewFilter LoadFilter()
    {
        // Each call returns a new snapshot, so two loads never share an object.
        return new RuleCheckViewFilter(this.panel_sheet.SchErrorData.RcViewFilters);
    }

    public void SaveFilter(IRuleCheckPanelViewFilter filters)
    {
        // Accepts any IRuleCheckPanelViewFilter and copies only its string. A filter loaded from
        // the PCB setting could therefore be saved here as well.
        this.panel_sheet.SchErrorData.RcViewFilters.FilterXmlString = filters.FilterXmlString;
    }
}

/// <summary>
/// The same load, save and clear behaviour as SchViewFilterSetting, but against
/// PcbErrorData.RcViewFilters.
/// </summary>
internal sealed class PcbViewFilterSetting : IRuleCheckPanelViewFilterSetting
{
    private IRuleCheckTargetSheet panel_sheet;

    internal PcbViewFilterSetting(IRuleCheckTargetSheet sheet)
    {
        this.panel_sheet = sheet;
    }

    public void ClearFilter()
    {
        this.panel_sheet.PcbErrorData.RcViewFilters.FilterXmlString = string.Empty;
    }

    public IRuleCheckPanelViewFilter LoadFilter()
    {
        return new RuleCheckViewFilter(this.panel_sheet.PcbErrorData.RcViewFilters);
    }

    public void SaveFilter(IRuleCheckPanelViewFilter filters)
    {
        this.panel_sheet.PcbErrorData.RcViewFilters.FilterXmlString = filters.FilterXmlString;
    }
}

/// <summary>
/// Enumerates the schematic visibility rows for the panel.
/// </summary>
internal sealed class SchVisibleSetting : IRcVisibleSetting, IGetVisibleErrorDataWithRowType, IEnumerable<IRcVisibleErrorData>, IEnumerable
{
    private SoldafenVisibleErrorData soldafen_show_type;

    private SchDrcVisibleErrorData drc_show_type;

    private SchFrcVisibleErrorData frc_show_type;

    /// <summary>
    /// All three rows wrap the same sheet, so they share its single SchErrorData.
    /// </summary>
    internal SchVisibleSetting(IRuleCheckTargetSheet sheet)
    {
        this.soldafen_show_type = new SoldafenVisibleErrorData(sheet);
        this.drc_show_type = new SchDrcVisibleErrorData(sheet);
        this.frc_show_type = new SchFrcVisibleErrorData(sheet);
    }

    /// <summary>
    /// Lazy: Parts.UseCcm2IO is read each time enumeration reaches that point. The result is
    /// Soldafen then DRC, two rows, plus FRC as a third row when the flag is true. The same row
    /// objects are returned on every pass.
    /// </summary>
    public IEnumerator<IRcVisibleErrorData> GetEnumerator()
    {
        yield return this.soldafen_show_type;
        yield return this.drc_show_type;
        if (Parts.UseCcm2IO)
        {
            yield return this.frc_show_type;
        }
    }

    public bool GetVisibleErrroData(RuleCheckPanelRowType row_type, ApprovedStatusType status_type)
    {
        return false;
    }

    /// <summary>
    /// The non-generic enumerator forwards to the generic one, so both give the same rows in the
    /// same order.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}

/// <summary>
/// Enumerates the PCB visibility rows over one sheet's PcbErrorData.
/// </summary>
internal sealed class PcbVisibleSetting : IRcVisibleSetting, IGetVisibleErrorDataWithRowType, IEnumerable<IRcVisibleErrorData>, IEnumerable
{
    private PcbDrcVisibleErrorData rcp_show_type;

    private PcbMrcVisibleErrorData rmp_show_type;

    private PcbFrcVisibleErrorData rfp_show_type;

    internal PcbVisibleSetting(IRuleCheckTargetSheet sheet)
    {
        this.rcp_show_type = new PcbDrcVisibleErrorData(sheet);
        this.rmp_show_type = new PcbMrcVisibleErrorData(sheet);
        this.rfp_show_type = new PcbFrcVisibleErrorData(sheet);
    }

    public IEnumerator<IRcVisibleErrorData> GetEnumerator()
    {
        yield return this.rcp_show_type;
        yield return this.rmp_show_type;
        // With the flag false only DRC and MRC are yielded. The FRC row object is still built in
        // the constructor and keeps writing through to the sheet if it is reached some other way.
        if (Parts.UseCcm2IO)
        {
            yield return this.rfp_show_type;
        }
    }

    public bool GetVisibleErrroData(RuleCheckPanelRowType row_type, ApprovedStatusType status_type)
    {
        return false;
    }

    /// <summary>
    /// Forwards to the generic enumerator, so the flag check applies here as well.
    /// </summary>
    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}
