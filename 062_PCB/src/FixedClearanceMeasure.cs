/*
 * Clearance measurement whose clearance, length and center are given directly instead of being
 * derived from two endpoints. The overrides return these stored values.
 */
using Renrano.Type;
using Renrano.Data.PCB;

internal sealed class FixedClearanceMeasure : ClearanceMeasure
{
    private long length;
    private PointL center;

    internal FixedClearanceMeasure(long clearance, long length, PointL center)
    {
        this.clearance = clearance;
        this.length = length;
        this.center = center;
    }

    internal override long Length { get { return this.length; } }
    internal override long Clearance { get { return clearance; } }
    internal override PointL Center { get { return this.center; } }
}
