/*
 * Maps each schematic rule-check row type to its own deleted-count field in the sheet's
 * SchErrorData, and reads those fields back as a total or as type and count pairs.
 */
using System.Collections.Generic;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.UI.Window;

/// <summary>
/// Deleted-error counts of a schematic sheet (SOLDAFEN, DRC, FRC), kept in the sheet's error data; the
/// schematic counterpart of RuleCheckDeleteCount.
/// </summary>
internal sealed class SchematicDeleteCount : IRuleCheckPanelDeleteCount
{
    private IRuleCheckTargetSheet sch_sheet;

    internal SchematicDeleteCount(IRuleCheckTargetSheet sheet)
    {
        this.sch_sheet = sheet;
    }

    /// <summary>
    /// Read fresh from the sheet on every call, so it reflects changes made outside this object.
    /// </summary>
    public int Count { get => this.sch_sheet.SchErrorData.SoldafenDeletedCount + this.sch_sheet.SchErrorData.DrcDeletedCount + this.sch_sheet.SchErrorData.FrcDeletedCount; }

    public void UpdateCount(RuleCheckPanelRowType check_type, int count)
    {
        switch (check_type)
        {
            case RuleCheckPanelRowType.SCH_SOLDAFEN:
                this.sch_sheet.SchErrorData.SoldafenDeletedCount = count;
                return;
            case RuleCheckPanelRowType.SCH_DRC:
                this.sch_sheet.SchErrorData.DrcDeletedCount = count;
                return;
            case RuleCheckPanelRowType.SCH_FRC:
                this.sch_sheet.SchErrorData.FrcDeletedCount = count;
                return;
        }

        // Only a row type outside the three schematic kinds gets here; it writes nothing and
        // triggers the debug break.
        Renrano.Utility.Debug.Setting.Break();
    }

    /// <summary>
    /// The three pairs come out in a fixed order, SOLDAFEN then DRC then FRC, and each value is
    /// read only when enumeration reaches it.
    /// </summary>
    public IEnumerable<(RuleCheckPanelRowType type, int count)> GetCounts()
    {
        yield return (RuleCheckPanelRowType.SCH_SOLDAFEN, this.sch_sheet.SchErrorData.SoldafenDeletedCount);
        yield return (RuleCheckPanelRowType.SCH_DRC, this.sch_sheet.SchErrorData.DrcDeletedCount);
        yield return (RuleCheckPanelRowType.SCH_FRC, this.sch_sheet.SchErrorData.FrcDeletedCount);
    }
}
