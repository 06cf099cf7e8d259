/*
 * Deletes PCB objects by ID, recording changes in the data core's history. Execute and
 * ExecuteAtUnitConsideration read three boolean flags and a list of integer IDs from the command
 * parameters and hand them to DeleteObjects. DeleteObjects drops rat and error-mark selections and
 * may classify the rest to decide whether deletion can become net-name clearing (auto-repair). It
 * then gathers the affected nets and areas and removes each object from its parent or from the
 * top-level collection, then updates the selection. When auto-repair is requested and the
 * caretaker is idle, it merges dummy nets, rebuilds rats and re-optimizes routes in the gathered
 * areas.
 */
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

sealed class DeleteObjectsCommand : OperationCommand
{
    #region 未格納分

    /// <summary>
    /// Removes x from the object collection, then rebuilds the stretches of its point list that
    /// touch no handled segment as new PolyRoutes committed through FixObject. Example with points
    /// 0..4 and HandleTypes [None, X, None, None]: gg = {1,2}, so the routes 0-1 and 2-3-4 are
    /// created and segment 1-2 disappears.
    /// </summary>
    void SplitPolyRoute(IPCBDataCore p, AbstractData x)
    {
        var g = x.HandleTypes;
        // Each non-None entry i marks both point indices i and i+1, the ends of that segment.
        var gg = new HashSet<int>();

        var masterC = p.DataManager.Objects;

        var id = x.ID;
        var h = p.History;
        // Removal comes before the null check, so a route without HandleTypes is deleted with no
        // replacement.
        masterC.Remove(id, h);

        if (g != null)
        {
            for (int i = 0; i < g.Length; i++)
            {
                var get = g[i];
                if (get != ItemHandleType.None)
                {
                    gg.Add(i);
                    gg.Add(i+1);
                }
            }
        }
        else
        {
            return;
        }

        // The route currently being built, or null between runs.
        PolyRoute gPoly = null;
        for (int i = 0; i < x.SharedPointXs.Count; i++)
        {
            if (gg.Contains(i))
            {
                if (gPoly != null)
                {
                    gPoly.SharedPointXs.Add(x.SharedPointXs[i]);
                    gPoly.SharedPointYs.Add(x.SharedPointYs[i]);
                    // A marked point closes the open run: it becomes the run's last point, the run
                    // is committed, and no new run starts until an unmarked point appears.
                    FixTempObjectsCommand.Instance.FixObject(p, -1, gPoly); gPoly = null;
                }
            }
            else
            {
                if (gPoly == null)
                {
                    gPoly = new PolyRoute(x.SharedNetName, x.SharedLineThickness, x.SharedLineCap, x.SharedLayer);
                    // A run starting after index 0 first takes the preceding marked point, so it
                    // begins where the removed segment ended.
                    if (i != 0)
                    {
                        gPoly.SharedPointXs.Add(x.SharedPointXs[i - 1]);
                        gPoly.SharedPointYs.Add(x.SharedPointYs[i - 1]);
                    }
                }

                gPoly.SharedPointXs.Add(x.SharedPointXs[i]);
                gPoly.SharedPointYs.Add(x.SharedPointYs[i]);
            }
        }
        // Commits a run that extends to the last point.
        if (gPoly != null) { FixTempObjectsCommand.Instance.FixObject(p, -1, gPoly); }
    }


    #endregion

    /// <summary>
    /// Needs at least four parameters: autoRepair, checkDialog and splitPolyRoute booleans, then
    /// IDs. A non-boolean in the first three fails, non-integer IDs are skipped, and no parsed ID
    /// fails. Example: "true,false,false,12,abc,15" calls DeleteObjects with IDs [12,15].
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        var l = anal.Parameters.Count;  
        switch (l)
        {

            case >= 4:
                if (!bool.TryParse(anal.Parameters[0], out var autoCheck)) { return OperationResult.Failed; }
                if (!bool.TryParse(anal.Parameters[1], out var dialogCheck)) { return OperationResult.Failed; }
                if (!bool.TryParse(anal.Parameters[2], out var splitPolyRoute)) { return OperationResult.Failed; }

                var l2 = new List<int>();
                for (int i = 3; i < anal.Parameters.Count; i++)
                {
                    if (int.TryParse(anal.Parameters[i], out var gg))
                    {
                        l2.Add(gg);
                    }
                }

                if (l2.Count == 0) { return OperationResult.Failed; }

                else { return DeleteObjects(window, autoCheck, dialogCheck, splitPolyRoute, l2.ToArray()); }
        }
        return OperationResult.Failed;
    }

    /// <summary>
    /// Parses exactly as Execute, but returns true whenever DeleteObjects is reached, whatever
    /// OperationResult it returns.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        var l = anal.Parameters.Count;
        switch (l)
        {

            case >= 4:
                if (!bool.TryParse(anal.Parameters[0], out var autoCheck)) { return false; }
                if (!bool.TryParse(anal.Parameters[1], out var dialogCheck)) { return false; }
                if (!bool.TryParse(anal.Parameters[2], out var splitPolyRoute)) { return false; }

                var l2 = new List<int>();
                for (int i = 3; i < anal.Parameters.Count; i++)
                {
                    if (int.TryParse(anal.Parameters[i], out var gg))
                    {
                        l2.Add(gg);
                    }
                }

                if (l2.Count == 0) { return false; }

                else { DeleteObjects(window, autoCheck, dialogCheck, splitPolyRoute, l2.ToArray()); return true; }
        }
        return false;
    }

    /// <summary>
    /// Returns Failed on a null or empty ID list or a declined dialog, otherwise Success, even if
    /// some IDs matched nothing.
    /// </summary>
    public OperationResult DeleteObjects(IPCBDataCore p, bool autoRepair, bool checkDialog, bool splitPolyRoute, params int[] x)
    {
        if (x == null) { return OperationResult.Failed; }
        if (x.Length == 0) { return OperationResult.Failed; }
        // Both scopes span all the deletion work, so the lazy-selection section is disposed before
        // the sheet section.
        using var __ = p.CreateSection_SheetMultiEntryCommand();
        using (p.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
        {            
            // Maps each net name touched by a deleted object to those objects, for rat and
            // net-name updates at the end.
            var nets = new Dictionary<string, HashSet<AbstractData>>();

            // Accumulates, per net, the areas of deleted objects, later turned into one rectangle
            // per net for route optimization.
            var areas = new Dictionary<string, MaximalAreaBuilder>();

            // Receives IDs of selected objects that carry a net that is neither dummy nor empty.
            var containDummyNets = new HashSet<int>();
            var others = new HashSet<int>();
            bool canAutoRepair = false;
            // Rat and error-mark IDs in the current selection are never deleted here.
            x = x.Except(p.TempDataManager.SelectedObjects.RatIDs).Except(p.TempDataManager.SelectedObjects.ErrorMarkIDs).ToArray();
            if(x.Length!=0)
            {
                if (autoRepair)
                {
                    // Only IDs present in the selection are classified; others land in neither
                    // set.
                    foreach (var v in x)
                    {
                        if (p.TempDataManager.SelectedObjects.ContainsKey(v))
                        {
                            var d = p.TempDataManager.SelectedObjects[v];
                            //判定開始
                            if (d.ItemType == PCBItemType.FootPrint)
                            {
                                // A footprint qualifies if any inner object has a real net;
                                // repeated Adds of its ID collapse in the set.
                                foreach (var o in d.SharedInnerObjects.Objects)
                                {
                                    if (!o.SharedNetName.IsDummyNetOrEmptyNet()) { containDummyNets.Add(d.ID); }
                                }
                            }
                            else if (d.ItemType == PCBItemType.PadStack)
                            {
                                // Pad stacks with a real net qualify; a dummy- or empty-net pad
                                // stack with a parent goes to others and is later dropped from x.
                                if (!p.TempDataManager.SelectedObjects[v].SharedNetName.IsDummyNetOrEmptyNet()) { containDummyNets.Add(d.ID); }
                                else if (d.ParentData != null) { others.Add(d.ID); }
                            }
                            else if (d.ItemType == PCBItemType.ConnectionPoint)
                            {
                                if (d.SharedNetNames != null && d.SharedNetNames.Count > 0) { containDummyNets.Add(d.ID); }
                            }
                            else if (d.ItemType == PCBItemType.Rat)
                            {
                                others.Add(d.ID);
                            }
                        }
                    }
                    // Auto-repair only when every remaining ID qualified. Example: x = {7,9}, 9 a
                    // child pad stack on a dummy net and 7 unclassified: x becomes {7} and
                    // canAutoRepair stays false.
                    if (x.Count() == containDummyNets.Count()) 
                    {
                        canAutoRepair = true;
                        x=containDummyNets.ToArray();
                    }
                    else
                    {
                        canAutoRepair = false;
                        x = x.Except(containDummyNets.ToArray()).Except(others.ToArray()).ToArray();
                    }
                    // The IDs are snapshotted with ToArray because the loop removes items from the
                    // selection it enumerates.
                    foreach (var d in p.TempDataManager.SelectedObjects.RatIDs.Concat(p.TempDataManager.SelectedObjects.AttributeIDs).ToArray())
                    {
                        var f = p.TempDataManager.SelectedObjects[d];
                        p.TempDataManager.SelectedObjects.Remove(f);
                    }
                    // Any answer but Yes returns Failed before deletion, though the rat and
                    // attribute deselection above has already happened.
                    if (checkDialog & canAutoRepair)
                    {
                        if (RenranoModule.UIDialog.MessageDialog_Show(
                            LanguageMessages.GetResource(LanguageMessages.Message.ConfirmClearNetOnDelete),
                            Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Notification,
                            System.Windows.MessageBoxButton.YesNo) != System.Windows.MessageBoxResult.Yes) { return OperationResult.Failed; }
                    }                        
                }
            }

            
           
            // l batches top-level IDs for one RemoveRange; m collects IDs, including inner
            // objects, to deselect.
            var l = new List<int>(x.Count());
            var m = new List<int>(x.Count());

            //削除実行

            foreach (var v in x)
            {
                // IDs absent from the object collection are skipped silently.
                if (p.DataManager.Objects.AllObjectsContainsKey(v))
                {
                    var h = p.DataManager.Objects[v];

                    //削除判定
                    if (h.SharedNetName.IsPresent())
                    {
                        // Creates the net's set on first use.
                        var f = nets.At(h.SharedNetName); if (f == null) { f = nets[h.SharedNetName] = new HashSet<AbstractData>(); }
                        f.Add(h);
                        // Fill, copper and thermal item types are recorded under their net but add
                        // no area.
                        if (!h.ItemType.EqualsAny(PCBItemType.DynamicCopper, PCBItemType.StaticCopper, PCBItemType.FillingShape, PCBItemType.ThermalLine))
                        {
                            if (!areas.ContainsKey(h.SharedNetName)) { areas[h.SharedNetName] = new MaximalAreaBuilder(); }
                            areas[h.SharedNetName].AddArea(h.GetArea());
                        }
                    }

                    // Objects with several net names are filed under each; footprints without them
                    // contribute their inner net objects instead.
                    if (h.SharedNetNames != null)
                    {
                        foreach (var v2 in h.SharedNetNames)
                        {
                            var dic = nets.At(v2); if (dic == null) { dic = nets[v2] = new HashSet<AbstractData>(); }
                            dic.Add(h);
                        }
                    }
                    else
                    {
                        if (h.ItemType.Equals(PCBItemType.FootPrint))
                        {
                            foreach (var s in (h as FootPrint).SharedInnerObjects.NetObjects)
                            {
                                var set = nets.At(s.Key); if (set == null) { set = nets[s.Key] = new HashSet<AbstractData>(); }
                                set.AddRange(s.Value);

                                if (!areas.ContainsKey(s.Key)) { areas[s.Key] = new MaximalAreaBuilder(); }
                                // Every net of a footprint gets the whole footprint's area.
                                areas[s.Key].AddArea(h.GetArea());
                            }
                        }
                    }


                    // Each deleted object leaves the recalc map; nets are re-added there after
                    // deletion when autoRepair is set.
                    p.NetMap.RecalcNetName.Remove(h);

                    //クリアNET
                    if (!checkDialog && h.ItemType == PCBItemType.FootPrint && !canAutoRepair)
                    {
                        foreach (var v2 in h.SharedInnerObjects.Objects) { p.NetMap.RecalcNetName.Remove(v2); }
                    }

                    // In dialog mode, child attributes, texts and symbols are skipped unless
                    // footprint editing is active, and child connection points always are; skipped
                    // items are neither removed nor deselected.
                    if (checkDialog)
                    {
                        switch (h.ItemTypeBit)
                        {
                            case PCBItemType.BitType.Attribute:
                                if (h.ParentData != null)
                                    if (!p.Environment.IsEditableFootPrintMode) { continue; }
                                break;

                            case PCBItemType.BitType.ConnectionPoint:
                                if (h.ParentData != null) { continue; }
                                break;


                            case PCBItemType.BitType.Area:

                            case PCBItemType.BitType.Text:
                            case PCBItemType.BitType.Symbol:
                            case PCBItemType.BitType.HoleSymbol:
                            case PCBItemType.BitType.GroundersSymbol:
                                if (h.ParentData != null)
                                    if (!p.Environment.IsEditableFootPrintMode) { continue; }
                                break;

                            case PCBItemType.BitType.Copper:
                            case PCBItemType.BitType.Via:
                                // The unbraced else binds to the inner if: under auto-repair,
                                // connection points get ClearNetName and other copper or vias get
                                // an empty net name.
                                if (canAutoRepair)
                                    if (h.ItemType == PCBItemType.ConnectionPoint)
                                    {
                                        var headerE = p.CommandManager.Commands.ClearNetName.Exucecute(h.ID);
                                    }
                                    else
                                    {
                                        var headerE = p.CommandManager.Commands.SetNetName.Exucecute(h.ID, string.Empty, false);
                                    }
                                break;

                            case PCBItemType.BitType.FootPrint:
                                // Under auto-repair, a footprint's inner net objects all get an
                                // empty net name.
                                if (canAutoRepair)
                                {
                                    foreach (var v2 in h.SharedInnerObjects.NetObjects.Keys)
                                    {
                                        foreach (var v3 in h.SharedInnerObjects.NetObjects[v2])
                                        {
                                            p.CommandManager.Commands.SetNetName.Exucecute(v3.ID, string.Empty, false);
                                        }
                                    }
                                }
                                break;                                									
                                
                            default: break;
                        }
                    }

                    // Objects are removed only when dialog-confirmed auto-repair is not in effect;
                    // in that case they stay, with nets cleared above.
                    if (!checkDialog||!canAutoRepair)
                    {
                        // A split route is removed inside SplitPolyRoute, so it never enters l.
                        if (splitPolyRoute && h is PolyRoute)
                        {
                            SplitPolyRoute(p, h);
                        }
                        else if (h.ParentData != null)
                        {
                            // The parent's cache is cleared and its area flagged for recalculation
                            // before the child leaves its inner collection.
                            var k = h.ParentData;
                            k.ClearCache();
                            k._doRecalcArea = true;
                            k.SharedInnerObjects.Remove(h, p.History);

                            h.ParentData = null;

                            // When the footprint has no inner text left for this attribute, the
                            // symbol's attribute is hidden, with the footprint memorized first so
                            // the change reaches history.
                            if (h.ItemType.Equals(PCBItemType.AttributeText))
                            {
                                if (k is FootPrint fp)
                                {
                                    if (fp.GetInnerAttributeText(h.SharedAttribute) == null)
                                    {
                                        var attMgr = fp.GetSymbolHasAttribute(h.SharedAttribute);
                                        if (attMgr != null)
                                        {
                                            (fp as AbstractData).BeginMemorizing(p, p.History, false);
                                            attMgr.Visible = false;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            l.Add(v);
                        }
                        // Deselection is queued only when something is selected, and covers the
                        // object's inner IDs too.
                        if (p.TempDataManager.SelectedObjects.Keys.Any())
                        {
                            m.Add(v);
                            if (h.SharedInnerObjects != null && h.SharedInnerObjects.Objects.Any())
                            {
                                foreach (var v2 in h.SharedInnerObjects.AllObjectIDs)
                                {
                                    m.Add(v2);
                                }
                            }
                        }
                    }
                }
            }

            //削除
            if (l.Any())
            {
                // Top-level objects are removed in one batch recorded in history.
                p.DataManager.Objects.RemoveRange(p.DataManager.Objects.For(l), p.History);
            }
            foreach (var v in m)
            {
                p.TempDataManager.SelectedObjects.Remove(v);
            }

            //測長寸法削除
            if (checkDialog)
            {
                // Dimensions whose measured target was deleted are removed, in dialog mode only.
                FixTempObjectsCommand.DeleteDimensionWithDeletedTarget(p);
            }

            // Net repair is skipped while the caretaker reports it is active.
            if (!p.Catetaker.Catetakeing)
            {
                if (autoRepair)
                {
                    //バッドNETすり合わせ
                    foreach (var v in nets)
                    {
                        if (v.Key.IsDummyNetOrEmptyNet())
                        {
                            // Tear drops are recalculated only when the merge result does not
                            // contain the original dummy net name.
                            if (!OptimizeDummyNetCommand.NetMerge(p, v.Key).Contains(v.Key))
                            {
                                TearDropCommand.RecalcNetTearDrop(p, v.Key);
                            }
                        }
                        // Every collected net is re-registered for name recalculation and its rats
                        // rebuilt.
                        p.NetMap.RecalcNetName.Add(v.Key, v.Value);
                        UpdateRatsCommand.Instance.UpdateRats(p, v.Key, true, true, true);
                    }
                    foreach (var v in areas)
                    {
                        // Each net's accumulated areas are built into one rectangle that bounds
                        // route optimization for that net.
                        p.NetMap.ExecuteOptimizeRouteObject(v.Key, new HashSet<RectangleLClass> { (RectangleLClass)v.Value.Build() });
                    }
                }
            }
        }
        return OperationResult.Success;
    }


    /// <summary>
    /// Always Entry, whatever the parameters.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        var l = anal.Parameters.Count;
        return CommandEntryType.Entry;
    }

    public override string ToString()
    {
        return "Operation";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, Renrano.Command.PCB.CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// Fixed at ViewerLimit for this command.
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
