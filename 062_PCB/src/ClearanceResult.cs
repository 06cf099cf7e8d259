/*
 * Extends a clearance measurement with the two shapes involved and a gap value, each filled in by
 * its setter after construction. ClearanceViolationChecker sets the gap to the pair's base
 * clearance before passing the result to the rule check.
 */
using Renrano.Type;
using Renrano.Data.PCB;

internal sealed class ClearanceResult : ClearanceMeasure
{
    private AbstractData sh1;
    private AbstractData sh2;
    private long w;

    internal ClearanceResult(System.Drawing.PointL startLocate, System.Drawing.PointL endLocate, long distance) : base(startLocate, endLocate, distance) { }
    internal ClearanceResult(ClearanceMeasure source) : base(source) { }

    internal AbstractData GetFirstObject()
    {
        return sh1;
    }
    internal void SetFirstObject(AbstractData firstObject)
    {
        sh1 = firstObject;
    }

    internal AbstractData GetSecondObject()
    {
        return sh2;
    }
    internal void SetSecondObject(AbstractData secondObject)
    {
        sh2 = secondObject;
    }

    internal long GetGap()
    {
        return w;
    }
    internal void SetGap(long gap)
    {
        w = gap;
    }
}
