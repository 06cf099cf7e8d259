/*
 * Derives the distances used for one copper/target pair from its registered clearance. These are
 * the base value, half the outline thickness of each side that counts as clearance copper, their
 * total, and two values offset from that total. GetExtent returns the same value as GetTotal.
 */
using Renrano.Data.PCB;
using Renrano.Data.Interface;
using Renrano.Type;

internal sealed class CopperClearanceValues
{
    private long baseClearance;
    private long sharedOutline;
    private long total;
    private long minimum;
    private long halfOffset;

    public long GetTotal()
    {
        return total;
    }
    public long GetMinimum()
    {
        return minimum;
    }
    public long GetExtent()
    {
        return total;
    }
    public long GetHalfOffset()
    {
        return halfOffset;
    }
    public long GetBase()
    {
        return baseClearance;
    }
    public long GetSharedOutline()
    {
        return sharedOutline;
    }

    public CopperClearanceValues(AbstractData shape, AbstractData targetShape, long clearance)
    {
        baseClearance = clearance;
        sharedOutline = SumHalfOutlineThickness(shape, targetShape);
        total = baseClearance + sharedOutline;
        minimum = total - 200000;
        // Example: clearance 300000, with both sides counted at thickness 100000, gives outline
        // 100000, total 400000, minimum 200000 and half offset 100000.
        halfOffset = total / 2 - 100000;
    }

    private long SumHalfOutlineThickness(AbstractData shape, AbstractData targetShape)
    {
        long result = 0;
        if (new CopperFilter().IsClearanceCopper(shape))
        {
            result += shape.SharedOutlineThickness / 2;
        }
        if (new CopperFilter().IsClearanceCopper(targetShape))
        {
            result += targetShape.SharedOutlineThickness / 2;
        }
        return result;
    }

    private class CopperFilter
    {
        internal CopperFilter()
        {
        }

        /// <summary>
        /// Old static VectorsCopper and any other StaticCopper return false. Other shapes count
        /// only when they implement IVectorsShape, and meshed ones only when their fill type is not
        /// Pattern.
        /// </summary>
        internal bool IsClearanceCopper(AbstractData shape)
        {
            if (shape is VectorsCopper copper3)
            {
                if (copper3.IsOldStaticCopper)
                {
                    return false;
                }
            }
            else if (shape is StaticCopper)
            {
                return false;
            }

            if (shape is IVectorsShape)
            {
                if (shape.SharedUseMesh)
                {
                    return shape.SharedPlaneFilledType != PlaneFilledType.Pattern;
                }
                return true;
            }
            return false;
        }
    }
}
