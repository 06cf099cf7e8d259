/*
 * Collects shape pairs with their clearance values and reports whether any pair breaks the
 * clearance rule. HasViolation turns the pairs into copper/target entries and enables the two-tree
 * setting on every vector set involved. It then searches each pair for its nearest contact and
 * switches the setting off again. Contacts go into ConflictMap, which keeps the smallest clearance
 * per target and parent shape. Each kept result is handed to the rule until one reports a
 * violation.
 */
using Renrano.Type;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.Manager;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommand.ClearanceCheck;
using Renrano.Utility.Collection;

internal sealed class ClearanceViolationChecker
{
    private IClearanceRule clearanceRule;
    /// <summary>
    /// Maps a shape to every target registered for it, together with the clearance and a second
    /// value. Adding the same target twice keeps both entries.
    /// </summary>
    private Dictionary<AbstractData, List<(AbstractData, long, long)>> pairs = new Dictionary<AbstractData, List<(AbstractData, long, long)>>();
    private ClearanceShapeCacher shapeCacher = null;

    internal ClearanceViolationChecker(IPCBDataCore pcbDataCore, ClearanceShapeCacher clearanceCacher, int id, IClearanceRule clearanceRule)
    {
        shapeCacher = clearanceCacher;
        this.clearanceRule = clearanceRule;
    }

    internal void AddPairClearance(AbstractData data, AbstractData target, long clearance, long secondValue)
    {
        if (!this.pairs.ContainsKey(data))
        {
            pairs[data] = new List<(AbstractData, long, long)>();
        }
        pairs[data].Add((target, clearance, secondValue));
    }

    internal bool HasViolation()
    {
        var erorData = new ConflictMap();

        // Materialized once so that both SetUseTwoTreeHost calls and the search loop see the same
        // entries and the same CopperClearanceValues objects.
        var allShapes = EnumerateCopperPairs().ToArray();
        SetUseTwoTreeHost(allShapes, true);

        foreach (var copper in allShapes)
        {
            var copper1 = copper.Item1;
            var target = copper.Item2;
            var parentData = copper.Item3;
            var finder = new ContactFinder(parentData, shapeCacher);
            // When the search returns null, the pair is skipped and nothing is stored.
            var clearance = finder.FindNearestContact((AbstractData)copper1, target, ((AbstractData)copper1).SharedLayer);
            if (clearance != null)
            {
                var result = new ClearanceResult(clearance);
                result.SetFirstObject(copper1);
                result.SetSecondObject(target);
                // The gap is the registered clearance alone, without the outline thickness that
                // CopperClearanceValues adds into its total.
                result.SetGap(parentData.GetBase());
                erorData.Store(copper1, target, result);
            }
        }

        SetUseTwoTreeHost(allShapes, false);

        var results = erorData.EnumerateResults();
        // Stops at the first result the rule reports as a violation, so the order follows the
        // dictionaries' enumeration.
        foreach (var err in results)
        {
            if (clearanceRule.IsViolation(err.GetFirstObject(), err.GetSecondObject(), err.GetGap(), err))
            {
                return true;
            }
        }
        return false;
    }

    private void SetUseTwoTreeHost((VectorsCopper, AbstractData, CopperClearanceValues)[] allShapes, bool flag)
    {
        foreach (var copper in allShapes)
        {
            var copper2 = copper.Item1;
            var rectlongs2 = (copper2 as IVectorsShape)?.Shapes?.ToArray() ?? new VectorsSet[0];
            var glyph2 = copper.Item2;
            var bounds1 = copper.Item3;
            // Cached target shapes are looked up with the pair's minimum value and the copper's
            // shared layer. A missing cache entry yields an empty array.
            var glyphs3 = shapeCacher.Get(glyph2, bounds1.GetMinimum(), ((AbstractData)copper2).SharedLayer)?.ToArray() ?? new IVectors[0];

            #region rectlongs2
            foreach (var rectlong in rectlongs2)
            {
                ITwoTreeHost<AbstractVector> host = rectlong.Type1;
                if (host != null)
                {
                    host.UseTwoTreeHost = flag;
                }
            }
            #endregion

            #region glyphs3
            foreach (var glyph3 in glyphs3)
            {
                ITwoTreeHost<AbstractVector> outlines = glyph3.Outlines;
                if (outlines != null)
                {
                    outlines.UseTwoTreeHost = flag;
                }
            }
            #endregion
        }
    }

    private IEnumerable<(VectorsCopper, AbstractData, CopperClearanceValues)> EnumerateCopperPairs()
    {
        foreach (var valuePair in pairs)
        {
            var data0 = valuePair.Key;
            // Only VectorsCopper keys produce entries, so pairs registered under any other shape
            // type are not checked.
            if (data0 is VectorsCopper copper0)
            {
                foreach (var valuePair2 in valuePair.Value)
                {
                    var data1 = valuePair2.Item1;
                    var copperLong = valuePair2.Item2;
                    yield return (copper0, data1, new CopperClearanceValues(copper0, data1, copperLong));
                }
            }
        }
    }

    /// <summary>
    /// Two-level map from target ID to the first shape's parent ID. Example: two pieces of one
    /// parent against the same target, with clearances 50 and 30, leave only the 30 result. An
    /// equal clearance keeps the earlier one.
    /// </summary>
    private class ConflictMap
    {
        private Dictionary<int, Dictionary<int, ClearanceResult>> results;

        internal ConflictMap()
        {
            this.results = new Dictionary<int, Dictionary<int, ClearanceResult>>();
        }

        internal void Store(AbstractData data, AbstractData target, ClearanceResult result)
        {
            if (!this.results.ContainsKey(target.ID))
            {
                this.results[target.ID] = new Dictionary<int, ClearanceResult>();
            }
            if (this.results[target.ID].ContainsKey(data.ParentData.ID) && this.results[target.ID][data.ParentData.ID].Clearance <= result.Clearance)
            {
                return;
            }
            this.results[target.ID][data.ParentData.ID] = result;
        }

        internal IEnumerable<ClearanceResult> EnumerateResults()
        {
            foreach (var v in this.results.Values)
            {
                foreach (var erorD in v.Values)
                {
                    yield return erorD;
                }
            }
        }
    }
}
