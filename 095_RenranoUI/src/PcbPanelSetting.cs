/*
 * Exposes a board sheet's rule-check panel state. The DRC, MRC and FRC show flags read and write
 * straight through to the sheet's PcbErrorData, so every setting object built on the same sheet
 * sees the same values. The constructor builds the visibility, delete-count and view-filter
 * helpers from that sheet once. ChangeSetting turns every flag off, then turns back on each one
 * whose board bit is set in its argument.
 */
using System.Collections.Generic;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.UI.Window;
using Renrano.Resources.Languages;

internal class PcbPanelSetting : IRuleCheckPanelSetting
{
    /// <summary>
    /// Built once in the constructor and never replaced; all four fields refer to, or wrap, the
    /// same sheet.
    /// </summary>
    private PcbVisibleSetting _rc_visible_setting;
    private IRuleCheckTargetSheet _pcb_sheet;

    private IRuleCheckPanelDeleteCount _rc_deleted_count;
    private IRuleCheckPanelViewFilterSetting _view_filter_setting;

    internal PcbPanelSetting(IRuleCheckTargetSheet sheet)
    {
        _rc_visible_setting = new PcbVisibleSetting(sheet);
        _pcb_sheet = sheet;

        _rc_deleted_count = new RuleCheckDeleteCount(sheet);
        _view_filter_setting = new PcbViewFilterSetting(sheet);
    }

    /// <summary>
    /// Virtual so row-specific subclasses can return their own visibility list instead of this
    /// sheet-backed one.
    /// </summary>
    public virtual IRcVisibleSetting RcVisibleSetting => _rc_visible_setting;

    /// <summary>
    /// Boards have no SOLDAFEN category, so it always reads false and ignores writes.
    /// </summary>
    public virtual bool ShowSOLDAFEN
    {
        get => false;
        set { }
    }

    public virtual bool ShowDRC
    {
        // The value lives on the sheet, not here, so a write is visible through any other setting
        // object over the same sheet.
        get => _pcb_sheet.PcbErrorData.RcShowDRC;
        set => _pcb_sheet.PcbErrorData.RcShowDRC = value;
    }

    public virtual bool ShowMRC
    {
        get => _pcb_sheet.PcbErrorData.RcShowMRC;
        set => _pcb_sheet.PcbErrorData.RcShowMRC = value;
    }

    public virtual bool ShowFRC
    {
        get => _pcb_sheet.PcbErrorData.RcShowFRC;
        set => _pcb_sheet.PcbErrorData.RcShowFRC = value;
    }

    public IRuleCheckPanelDeleteCount DeletedCount => _rc_deleted_count;

    public IEnumerable<IRuleCheckPanelNotice> Notice
    {
        // This is an iterator, so the notice values are read from PcbErrorData each time the
        // sequence is enumerated, not when the property is fetched.
        get
        {
            yield return (new RuleCheckPanelNotice(RuleCheckPanelRowType.PCB_DRC, _pcb_sheet.PcbErrorData.DrcNotice));
            yield return (new RuleCheckPanelNotice(RuleCheckPanelRowType.PCB_MRC, _pcb_sheet.PcbErrorData.MrcNotice));
            yield return (new RuleCheckPanelNotice(RuleCheckPanelRowType.PCB_FRC, _pcb_sheet.PcbErrorData.FrcNotice));
        }
    }

    public IRuleCheckPanelViewFilterSetting ViewFilterSetting => _view_filter_setting;

    /// <summary>
    /// Example: PCB_DRC | PCB_FRC leaves ShowDRC true, ShowMRC false and ShowFRC true, and
    /// schematic bits are ignored. Because the setters are virtual, a subclass whose setters ignore
    /// writes makes this call change nothing.
    /// </summary>
    public void ChangeSetting(RuleCheckPanelRowType type)
    {
        // Clearing every flag first means a category missing from type ends hidden; the
        // ShowSOLDAFEN write is a no-op on this class.
        ShowSOLDAFEN = false;
        ShowDRC = false;
        ShowMRC = false;
        ShowFRC = false;

            if ((type & RuleCheckPanelRowType.PCB_DRC) != 0)
            {
                ShowDRC = true;
            }
            if ((type & RuleCheckPanelRowType.PCB_MRC) != 0)
            {
                ShowMRC = true;
            }
            if ((type & RuleCheckPanelRowType.PCB_FRC) != 0)
            {
                ShowFRC = true;
            }
    }
}
