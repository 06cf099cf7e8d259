/*
 * Supplies row-specific panel settings whose category visibility comes from a RuleCheckRowType bit
 * set given at construction, not from the sheet's error data. RcVisibleErrorData and
 * RcVisibleErrorList report every entry as visible for every status and ignore writes. The two row
 * settings return an RcVisibleErrorList built from three (row type, label) pairs in place of the
 * base class's visibility setting. Their Show setters discard values, so the inherited
 * ChangeSetting leaves them unchanged.
 */
using System.Linq;
using System.Collections.Generic;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.UI.Window;
using Renrano.Resources.Languages;
using Renrano.Data;
using Renrano.Type;

/// <summary>
/// One labelled category whose five visibility flags all read true and discard writes.
/// </summary>
internal sealed class RcVisibleErrorData : IRcVisibleErrorData
{
    internal RcVisibleErrorData(RuleCheckPanelRowType type, string label)
    {
        this.RowType = type;
        this.Label = label;
    }
    public RuleCheckPanelRowType RowType { get; }

    public string Label { get; }

    public bool IsVisibleUnsupported { get => true; set { } }

    public bool IsVisibleApproved { get => true; set { } }

    public bool IsVisibleFalsePositive { get => true; set { } }

    public bool IsVisibleRevisionRequest { get => true; set { } }

    public bool IsVisibleFixed { get => true; set { } }

    /// <summary>
    /// Returns true whatever status is given.
    /// </summary>
    public bool GetVisibleErrroData(ApprovedStatusType status_type)
    {
        return true;
    }
}

internal sealed class RcVisibleErrorList :
    IRcVisibleSetting, IGetVisibleErrorDataWithRowType, IEnumerable<IRcVisibleErrorData>
{
    /// <summary>
    /// Built once in the constructor; its order follows the order of the labels passed in.
    /// </summary>
    private IRcVisibleErrorData[] _data;
    internal RcVisibleErrorList(IEnumerable<(RuleCheckPanelRowType, string)> labels)
    {
        // Each tuple's Item1 and Item2 become RowType and Label; an empty sequence gives an empty
        // list.
        _data = labels.Select(label => new RcVisibleErrorData(label.Item1, label.Item2)).ToArray();
    }
    public IEnumerator<IRcVisibleErrorData> GetEnumerator()
    {
        // The cast makes the array's generic enumerator the one returned.
        return ((IEnumerable<IRcVisibleErrorData>)_data).AsEnumerable().GetEnumerator();
    }

    /// <summary>
    /// Returns true for every row type and status, so this setting hides nothing.
    /// </summary>
    public bool GetVisibleErrroData(RuleCheckPanelRowType row_type, ApprovedStatusType status_type)
    {
        return true;
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}

internal sealed class SchematicRowPanelSetting : SchematicPanelSetting
{
    private RuleCheckRowType _rcrow;
    private RcVisibleErrorList _rc_visible_setting;

    /// <summary>
    /// The base constructor still builds the sheet-backed helpers, so DeletedCount, Notice and
    /// ViewFilterSetting come from the sheet.
    /// </summary>
    internal SchematicRowPanelSetting(IRuleCheckTargetSheet sheet, RuleCheckRowType type) : base(sheet)
    {
        _rcrow = type;
        // The row order here matches the order of the Notice list: SOLDAFEN, DRC, FRC.
        _rc_visible_setting = new RcVisibleErrorList(new[] {
            (RuleCheckPanelRowType.SCH_SOLDAFEN, LR.LowerCharacterSOLDAFEN),
            (RuleCheckPanelRowType.SCH_DRC, LR.LowerCharacterDRC),
            (RuleCheckPanelRowType.SCH_FRC, LR.LowerCharacterFRC)});
    }
    public override bool ShowSOLDAFEN
    {
        // Example: SCH_SOLDAFEN | SCH_FRC makes ShowSOLDAFEN and ShowFRC true and ShowDRC false.
        get => (_rcrow & RuleCheckRowType.SCH_SOLDAFEN) != 0;
        set { }
    }
    public override bool ShowDRC
    {
        get => (_rcrow & RuleCheckRowType.SCH_DRC) != 0;
        set { }
    }
    public override bool ShowFRC
    {
        get => (_rcrow & RuleCheckRowType.SCH_FRC) != 0;
        set { }
    }
    public override bool ShowMRC
    {
        get => false;
        set { }
    }
    public override IRcVisibleSetting RcVisibleSetting => _rc_visible_setting;
}

internal sealed class PcbRowPanelSetting : PcbPanelSetting
{
    private RuleCheckRowType _rcrow;
    private RcVisibleErrorList _rc_visible_setting;

    /// <summary>
    /// The labels follow the base Notice order of DRC, MRC, FRC; the show flags come only from
    /// type.
    /// </summary>
    internal PcbRowPanelSetting(IRuleCheckTargetSheet sheet, RuleCheckRowType type) : base(sheet)
    {
        _rcrow = type;
        _rc_visible_setting = new RcVisibleErrorList(new[] {
            (RuleCheckPanelRowType.PCB_DRC, LR.LowerCharacterSilhouette),
            (RuleCheckPanelRowType.PCB_MRC, LR.LowerCharacterMRC),
            (RuleCheckPanelRowType.PCB_FRC, LR.LowerCharacterFRC)});
    }
    public override bool ShowSOLDAFEN
    {
        get => false;
        set { }
    }
    public override bool ShowDRC
    {
        // Example: PCB_MRC alone makes only ShowMRC true.
        get => (_rcrow & RuleCheckRowType.PCB_DRC) != 0;
        set { }
    }
    public override bool ShowMRC
    {
        get => (_rcrow & RuleCheckRowType.PCB_MRC) != 0;
        set { }
    }
    public override bool ShowFRC
    {
        get => (_rcrow & RuleCheckRowType.PCB_FRC) != 0;
        set { }
    }
    public override IRcVisibleSetting RcVisibleSetting => _rc_visible_setting;
}
