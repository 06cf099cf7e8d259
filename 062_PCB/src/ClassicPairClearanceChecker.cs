/*
 * Runs pairwise copper clearance checks and contact searches on PCB data. ClearanceChecker2 and
 * ClearanceFinder each open a ClearanceCache scope when built and close it on Dispose. Every
 * ClearanceChecker3 they create in between therefore draws shapes from one shared
 * ClearanceShapeCacher. ClearanceChecker2 keeps one ClearanceViolationChecker and one rule for its
 * lifetime; a marker from ClearanceChecker3 is only a candidate, which the rule then confirms or
 * rejects. ContactFinder gets its cacher and clearance values from the caller, tests for an
 * overlap first and only then measures the closest pair of points.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.ClearanceCheck;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;

internal sealed class ClearanceChecker2 : IDisposable
{
    private IPCBDataCore PCB;
    private IDisposable shapeCacher;
    private IClearanceRule checker;
    private Dictionary<int, HashSet<int>> nongroundNetNameIDGroups;
    private ClearanceViolationChecker classicPairClearanceChecker;

    internal ClearanceChecker2(IPCBDataCore p, int nodeIndex, Dictionary<int, HashSet<int>> nongroundNetNameIDGroups, IClearanceRule checker)
    {
        PCB = p;
        // The scope must be entered before GetCacher is called below; otherwise GetCacher would
        // hand the violation checker a fresh cacher that nothing else shares.
        shapeCacher = ClearanceCache.EnterCacheScope();
        this.checker = checker;
        this.nongroundNetNameIDGroups = nongroundNetNameIDGroups;
        classicPairClearanceChecker = new ClearanceViolationChecker(p, ClearanceCache.GetCacher(), nodeIndex, checker);
    }

    /// <summary>
    /// A null marker from ClearanceChecker3 means no candidate was found. A non-null marker goes to
    /// the rule, which makes the final decision, so geometry alone never reports a violation here.
    /// </summary>
    internal bool HasViolation(AbstractData copper1, AbstractData copper2, long clearance, int layer)
    {
        var errorMarker = new ClearanceChecker3(PCB, copper1, copper2, clearance, layer, nongroundNetNameIDGroups, classicPairClearanceChecker, ClearanceCache.GetCacher(), false).FindViolation();

        if (errorMarker == null)
            return false;

        return checker.IsViolation(copper1, copper2, clearance, errorMarker);
    }


    /// <summary>
    /// Follows the same flow as HasViolation, but sets the wrapped flag and passes the items' own
    /// data. The rule given to the constructor must be a ManufacturingClearanceRule, or the cast
    /// below throws InvalidCastException.
    /// </summary>
    internal bool HasViolationWrapped(IPcbClearanceItem copper1_, IPcbClearanceItem copper2_, long clearance, int layer)
    {
        var errorMarker = new ClearanceChecker3(PCB, copper1_.GetData(), copper2_.GetData(), clearance, layer, nongroundNetNameIDGroups, classicPairClearanceChecker, ClearanceCache.GetCacher(), true).FindViolation();

        if (errorMarker == null)
            return false;

        return ((MRCManufacturingClearanceCommand.ManufacturingClearanceRule)checker).IsViolation(copper1_, copper2_, clearance, errorMarker);
    }

    /// <summary>
    /// Reports the state of the one ClearanceViolationChecker that every check through this
    /// instance shares.
    /// </summary>
    internal bool HasPendingViolation()
    {
        return classicPairClearanceChecker.HasViolation();
    }

    public void Dispose()
    {
        // Ends the cache scope. If a scope was already open at construction, EnterCacheScope
        // returned null and the outer owner keeps the cacher.
        shapeCacher.SafeDispose(false);
    }
}

internal sealed class ClearanceFinder : IDisposable
{
    private IPCBDataCore PCB;
    private IDisposable shapeCacher;

    internal ClearanceFinder(IPCBDataCore p)
    {
        PCB = p;
        shapeCacher = ClearanceCache.EnterCacheScope();
    }

    internal ClearanceMeasure FindClearanceWithFlag(AbstractData copper1, AbstractData copper2, long clearance, int layer, Dictionary<int, HashSet<int>> nongroundNetNameIDGroups, ClearanceViolationChecker violationChecker, bool wrapped = false)
    {
        return new ClearanceChecker3(PCB, copper1, copper2, clearance, layer, nongroundNetNameIDGroups, violationChecker, ClearanceCache.GetCacher(), wrapped).FindViolation();
    }

    /// <summary>
    /// Unlike FindClearanceWithFlag, this calls FindViolationStrict and always passes wrapped as
    /// false.
    /// </summary>
    internal ClearanceMeasure FindClearance(AbstractData copper1, AbstractData copper2, long clearance, int layer, Dictionary<int, HashSet<int>> nongroundNetNameIDGroups, ClearanceViolationChecker violationChecker)
    {
        return new ClearanceChecker3(PCB, copper1, copper2, clearance, layer, nongroundNetNameIDGroups, violationChecker, ClearanceCache.GetCacher(), false).FindViolationStrict();
    }

    public void Dispose()
    {
        shapeCacher.SafeDispose(false);
    }
}

internal sealed class ContactFinder
{
    private CopperClearanceValues values;
    private ClearanceShapeCacher shapeCacher;

    internal ContactFinder(CopperClearanceValues values, ClearanceShapeCacher shapeCacher)
    {
        this.values = values;
        this.shapeCacher = shapeCacher;
    }

    /// <summary>
    /// The hit test at the minimum clearance acts as a gate, since only whether some hit exists
    /// matters. The reported points then come from a separate closest-point search bounded by the
    /// extent value.
    /// </summary>
    internal ClearanceMeasure FindNearestContact(AbstractData copper, AbstractData target, int layer)
    {
        var hitPoint = FindHitPoint(copper as IVectorsShape, target, layer, values.GetMinimum());
        if (!hitPoint.HasValue)
            return null;

        var closest = FindClosestPoints(copper as IVectorsShape, target, values.GetExtent());
        if (closest == null)
            return null;

        return new ClearanceMeasure(((Pair<PointL>)closest).Type1, closest.Type2, values.GetSharedOutline());
    }

    private PointL? FindHitPoint(IVectorsShape shape, AbstractData target, int layer, long clearance)
    {
        // The cacher returns null for a target whose clearance outline is empty, and that counts
        // as no hit.
        var targetShapes = shapeCacher.Get(target, clearance, layer);
        if (targetShapes == null)
            return null;

        foreach (VectorsSet set in shape.Shapes)
        {
            foreach (IVectors targetShape in targetShapes)
            {
                // Comparing bounding areas first skips the costlier GetHitOrContainsAny for pairs
                // whose extents do not touch; the first hit found is returned.
                if (!set.Outlines.GetArea().IsHit(targetShape.Outlines.GetArea()))
                    continue;

                var hit = set.GetHitOrContainsAny(targetShape, true);
                if (hit != null)
                    return ((Pair<PointL>)hit).Type1;
            }
        }

        return null;
    }

    private Pair<PointL, PointL> FindClosestPoints(IVectorsShape shape, AbstractData target, long clearance)
    {
        // Target outlines are taken at zero clearance on the target's own layer; the clearance
        // argument only limits Vectors.GetClosestPoints.
        var targetVectors = target.GetClosedClearanceVectors(target.SharedLayer, 0L);
        var shapes = shape.Shapes;

        long minimum = long.MaxValue;
        Pair<PointL, PointL> closest = null;

        foreach (Vectors targetVector in targetVectors)
        {
            foreach (VectorsSet set in shapes)
            {
                var points = Vectors.GetClosestPoints(targetVector, set, clearance);
                if (points == null)
                    continue;

                long distance = Renrano.Utility.Math.Instance.Diagonal(((Pair<PointL>)points).Type1, points.Type2);
                // The strict comparison keeps the first pair found at a given distance: distances
                // 5, 3, 3 select the pair measured at the first 3.
                if (minimum > distance)
                {
                    minimum = distance;
                    closest = points;
                }
            }
        }

        return closest;
    }
}
