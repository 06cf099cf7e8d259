using Renrano.Data.PCB;

internal partial class RuleCheckBase
{
    /// <summary>
    /// Whether the measured pair breaks the clearance rule: its measured clearance is below the rule's. The rule checks
    /// that report their violations (DRCClearanceCommand's reporter) override it.
    /// </summary>
    internal virtual bool IsViolation(AbstractData data, AbstractData target, long gap, ClearanceMeasure measure)
    {
        return measure.Clearance < gap;
    }
}
