/*
 * Exposes a schematic sheet's rule-check panel state. The SOLDAFEN, DRC and FRC show flags read
 * and write straight through to the sheet's SchErrorData, while MRC always reads false and ignores
 * writes. The constructor builds the visibility, delete-count and view-filter helpers from that
 * sheet once. ChangeSetting clears every flag, then sets each one whose schematic bit is present
 * in its argument.
 */
using System.Collections.Generic;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.UI.Window;
using Renrano.Resources.Languages;

internal class SchematicPanelSetting : IRuleCheckPanelSetting
{
    private SchVisibleSetting _rc_visible_setting;
    private IRuleCheckTargetSheet _sch_sheet;

    private IRuleCheckPanelDeleteCount _rc_deleted_count;
    private IRuleCheckPanelViewFilterSetting _view_filter_setting;

    internal SchematicPanelSetting(IRuleCheckTargetSheet sheet)
    {
        _sch_sheet = sheet;
        // All helpers wrap the same sheet as _sch_sheet and are never replaced.
        _rc_visible_setting = new SchVisibleSetting(sheet);

        _rc_deleted_count = new SchematicDeleteCount(sheet);
        _view_filter_setting = new SchViewFilterSetting(sheet);
    }

    public virtual IRcVisibleSetting RcVisibleSetting => _rc_visible_setting;

    public virtual bool ShowSOLDAFEN
    {
        // The value lives on the sheet, so every setting object over the same sheet shares it.
        get => _sch_sheet.SchErrorData.RcShowSOLDAFEN;
        set => _sch_sheet.SchErrorData.RcShowSOLDAFEN = value;
    }

    public virtual bool ShowDRC
    {
        get => _sch_sheet.SchErrorData.RcShowDRC;
        set => _sch_sheet.SchErrorData.RcShowDRC = value;
    }

    public virtual bool ShowMRC
    {
        // Schematics have no MRC category here, so reads are always false and writes are dropped.
        get => false;
        set { }
    }

    public virtual bool ShowFRC
    {
        get => _sch_sheet.SchErrorData.RcShowFRC;
        set => _sch_sheet.SchErrorData.RcShowFRC = value;
    }

    public IRuleCheckPanelDeleteCount DeletedCount => _rc_deleted_count;

    /// <summary>
    /// Gives one notice per schematic category, always in the order SOLDAFEN, DRC, FRC.
    /// </summary>
    public IEnumerable<IRuleCheckPanelNotice> Notice
    {
        get
        {
            // This is an iterator, so each notice value is read from SchErrorData at enumeration
            // time.
            yield return (new RuleCheckPanelNotice(RuleCheckPanelRowType.SCH_SOLDAFEN, _sch_sheet.SchErrorData.SoldafenNotice));
            yield return (new RuleCheckPanelNotice(RuleCheckPanelRowType.SCH_DRC, _sch_sheet.SchErrorData.DrcNotice));
            yield return (new RuleCheckPanelNotice(RuleCheckPanelRowType.SCH_FRC, _sch_sheet.SchErrorData.FrcNotice));
        }
    }

    public IRuleCheckPanelViewFilterSetting ViewFilterSetting => _view_filter_setting;

    /// <summary>
    /// Example: SCH_DRC alone leaves ShowSOLDAFEN false, ShowDRC true and ShowFRC false, and board
    /// bits are ignored. Subclasses whose setters discard writes make this call change nothing.
    /// </summary>
    public void ChangeSetting(RuleCheckPanelRowType type)
    {
        ShowSOLDAFEN = false;
        ShowDRC = false;
        // A no-op on this class, because the ShowMRC setter discards the value.
        ShowMRC = false;
        ShowFRC = false;

            if ((type & RuleCheckPanelRowType.SCH_SOLDAFEN) != 0)
            {
                ShowSOLDAFEN = true;
            }
            if ((type & RuleCheckPanelRowType.SCH_DRC) != 0)
            {
                ShowDRC = true;
            }
            if ((type & RuleCheckPanelRowType.SCH_FRC) != 0)
            {
                ShowFRC = true;
            }
    }
}
