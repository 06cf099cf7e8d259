/*
 * Moves the selected objects by an offset, or places a given number of offset copies, after
 * checking cutout clearances against their parent voids. MoveSelectedObjects drops rats from the
 * selection, refuses when nothing is selected or temporary objects already exist, and checks the
 * pad stack limit before making copies. It then builds shifted clones with a new dummy net and
 * passes them to CheckClearance. Only when that check passes does it apply the change inside one
 * multi-entry section: moves go through MoveObject and SetNetName, and each copy set is committed
 * through FixTempObjectsCommand. ReselectObjects then rebuilds the selection from IDs and the view
 * is refreshed; every path returns Cancel.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using IDialog = Renrano.Interface.UI.IDialog;
using static Renrano.Interface.RenranoModule;

internal sealed class MoveCopyCommand : OperationCommand
{
    /// <summary>
    /// No parameters opens the move dialog. Three parameters converted to long x, long y and an int
    /// copy count run the move; anything else cancels.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        anal.Parameters.Count switch
        {
            0 => ShowMoveDialog(window, mgr),
            3 => ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y, out int num) ? MoveSelectedObjects(window, x, y, num, mgr) : OperationResult.Cancel,
            _ => OperationResult.Cancel
        };
    /// <summary>
    /// Three parameters are parsed as doubles in the environment's unit, converted with
    /// SomeUnit2Du, and passed to the RelativeMove command instead of being executed here.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RelativeMove.Exucecute();
                return true;
            case 3:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double x1, out int num4))
                {
                    window.CommandManager.Commands.RelativeMove.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, x1), num4);
                    return true;
                }
                return false;
            default:
                return false;
        }
    }
    // Static Methods
    public static bool CheckClearance(IPCBDataCore data, List<AbstractData> ListFixedMoveObjects, List<List<AbstractData>> ListFixedCopyObjectsEveryTime)
    {
        // Returns false at the first cutout whose clearance vectors conflict with its parent void
        // under CheckVoidConflict. Moved objects are checked before copies, and the result is true
        // when nothing conflicts or both lists are empty.
        if (ListFixedMoveObjects.Count > 0)
        {
            // Moved cutouts are grouped by their parent void; a cutout with no void parent is
            // never checked.
            var dictionary = new Dictionary<AbstractVoid, List<Cutout>>();
            foreach (var data2 in ListFixedMoveObjects)
            {
                AbstractData objData = data2;
                if (objData.ItemTypeBit == PCBItemType.BitType.Cutout)
                {
                    AbstractData parentData = objData.ParentData;
                    if (parentData != null && objData.ParentData is AbstractVoid av)
                    {
                        if (!dictionary.ContainsKey(av))
                        {
                            dictionary[av] = new List<Cutout>();
                        }
                        dictionary[av].Add((Cutout)objData);
                    }
                }
            }
            foreach (var cutout in dictionary.Keys)
            {
                foreach (var void2 in dictionary[cutout])
                {
                    var clearanceVectors = void2.GetClearanceVectors();
                    if (RectangleCutoutCommand2.CheckVoidConflict(data, cutout, clearanceVectors, false))
                    {
                        return false;
                    }
                }
            }
        }
        if (ListFixedCopyObjectsEveryTime.Count > 0)
        {
            var dictionary2 = new Dictionary<AbstractVoid, List<Cutout>>();
            // All copy sets feed one dictionary, so a void shared by several sets is checked
            // against every copied cutout.
            foreach (var list in ListFixedCopyObjectsEveryTime)
            {
                foreach (var data2 in list)
                {
                    if (data2.ItemTypeBit == PCBItemType.BitType.Cutout && data2.ParentData != null && data2.ParentData is AbstractVoid av)
                    {
                        if (!dictionary2.ContainsKey(av))
                        {
                            dictionary2[av] = new List<Cutout>();
                        }
                        dictionary2[av].Add((Cutout)data2);
                    }
                }
            }
            foreach (var parent in dictionary2.Keys)
            {
                foreach (var cutout2 in dictionary2[parent])
                {
                    var clearanceVectors2 = cutout2.GetClearanceVectors();
                    if (RectangleCutoutCommand2.CheckVoidConflict(data, parent, clearanceVectors2, false))
                    {
                        return false;
                    }
                }
            }
        }
        return true;
    }
    public static void ReselectObjects(IPCBDataCore data, IEnumerable<int> newIDs)
    {
        // The selection is cleared first, then handles are added only for IDs still present in
        // DataManager.Objects; any other IDs are skipped.
        PCBSelectedObjectDictionary tempManager = data.TempDataManager.SelectedObjects;
        tempManager.Clear();
        // Multi-handle recalculation and selection-changed notification are both deferred. The
        // selection-changed section closes first, then this one closes in the finally.
        IDisposable obj2 = data.TempDataManager.SelectedObjects.CreateSection_LazyReCalcMultiHandles();
        try
        {
            using (data.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
            {
                foreach (int int_0 in newIDs)
                {
                    if (data.DataManager.Objects.AllObjectsContainsKey(int_0))
                    {
                        data.TempDataManager.AddHandle(data.DataManager.Objects[int_0]);
                    }
                }
            }
        }
        finally
        {
            if (obj2 != null)
            {
                obj2.Dispose();
            }
        }
    }
    // Methods
    public OperationResult ShowMoveDialog(IPCBDataCore window, DetailCommandModeManager detailCommandModeManager)
    {
        // Opens the move dialog on its Move tab and returns Cancel.
        UIDialog.PCBMoveDialog_DoOpen(window, Renrano.Interface.UI.Dialog.Type.PCBMoveDialog_TabType.Move);
        return OperationResult.Cancel;
    }
    /// <summary>
    /// x and y are in internal units. A num of 0 moves the selection; a num n above zero leaves the
    /// originals in place and makes n copies. A negative num skips both the limit check and the
    /// copy loop, so nothing is placed and the selection ends empty.
    /// </summary>
    public OperationResult MoveSelectedObjects(IPCBDataCore OR, long x, long y, int num, DetailCommandModeManager detailCommandModeManager)
    {
        // Rats are removed from the selection before anything else, so they are neither counted
        // nor moved.
        int[] array = OR.TempDataManager.SelectedObjects.RatIDs.ToArray<int>();
        foreach (int ratId in array)
        {
            OR.TempDataManager.SelectedObjects.Remove(OR.TempDataManager.SelectedObjects[ratId]);
        }
        // Cancels when the selection is empty or when temporary objects are already pending.
        if (OR.TempDataManager.SelectedObjects.Keys.Count == 0 || OR.TempDataManager.Objects.Keys.Count<int>() != 0)
        {
            return OperationResult.Cancel;
        }
        if (num > 0)
        {
            // A selected pad stack counts as one, and pad stacks inside shared inner objects are
            // added on top. With 4 pad stacks and 3 copies, the limit check receives 12.
            int num2 = 0;
            foreach (AbstractData data in OR.TempDataManager.SelectedObjects.Objects)
            {
                if (data.ItemType.Equals(PCBItemType.PadStack))
                {
                    num2++;
                }
                if (data.SharedInnerObjects != null)
                {
                    num2 += data.SharedInnerObjects.PadStackIDs.Count<int>();
                }
            }
            if (OR.ParentWindow.LimitObserver.FixTempObjectsCheck(OR, num2 * num))
            {
                return OperationResult.Cancel;
            }
        }
        // The IDs are snapshotted before the temporary data is cleared, because every later step
        // works from these IDs.
        var enumerable = OR.TempDataManager.SelectedObjects.Keys.ToArray<int>();
        var list = new List<AbstractData>();
        var ListFixedMoveObjects = new List<List<AbstractData>>();
        string newDummyNet = OptimizeDummyNetCommand.GetNewDummyNet(OR, false, null);
        OR.TempDataManager.Clear(true);
        if (num == 0)
        {
            foreach (int id in enumerable)
            {
                if (OR.DataManager.Objects.AllObjectsContainsKey(id))
                {
                    var obj2 = OR.DataManager.Objects[id];
                    // A cutout whose parent is also selected is not cloned on its own.
                    if ((obj2.ItemType != PCBItemType.Cutout) || (((obj2.ParentData == null) || !enumerable.Contains(obj2.ParentData.ID))))
                    {
                        // The shifted clone serves for the clearance check and the net comparison.
                        // A cutout clone keeps the original's parent so that CheckClearance can
                        // group it.
                        var data3 = obj2.Clone(false);
                        if (obj2.ItemTypeBit == PCBItemType.BitType.Cutout)
                        {
                            data3.ParentData = obj2.ParentData;
                        }
                        data3.Move(x, y);
                        list.Add(data3);
                    }
                }
            }
            OptimizeDummyNetCommand.SetDummyNetToFixedMoveObjects(OR.Environment.IsFixNet, newDummyNet, list);
        }
        else
        {
            // Copy i is offset by i times (x, y): with x = 100 and num = 3 the offsets are 100,
            // 200 and 300, and each copy goes into its own list.
            for (int i = 1; i <= num; i++)
            {
                var list2 = new List<AbstractData>();
                ListFixedMoveObjects.Add(list2);
                foreach (int num5 in enumerable)
                {
                    if (OR.DataManager.Objects.AllObjectsContainsKey(num5))
                    {
                        var data4 = OR.DataManager.Objects[num5];
                        // Objects that IsCanCopy rejects are left out of every copy set.
                        if (CopySelectedObjectsCommand.IsCanCopy(OR, data4))
                        {
                            var data5 = data4.Clone(true);
                            data5.Move(x * i, y * i);
                            if (data4.ItemTypeBit == PCBItemType.BitType.Cutout)
                            {
                                data5.ParentData = data4.ParentData;
                            }
                            list2.Add(data5);
                        }
                    }
                }
            }
            // The dummy net is applied across all copy sets, flattened into one sequence.
            OptimizeDummyNetCommand.SetDummyNetToFixedCopyObjects(OR.Environment.IsFixNet, newDummyNet, ListFixedMoveObjects.SelectMany(p => p));
        }
        // On a conflict nothing is changed; the original IDs are reselected and the view is
        // refreshed.
        if (CheckClearance(OR, list, ListFixedMoveObjects))
        {
            using (OR.CreateSection_SheetMultiEntryCommand())
            {
                var hashSet = new HashSet<int>();
                if (num == 0)
                {
                    // The moved IDs stay on the ignore list while the moves run, and the list is
                    // cleared after the loop.
                    InterpolationRotateCommand.Instance.SetIgnoreIDList(enumerable.ToList());
                    var list5 = new HashSet<AbstractVoid>();
                    foreach (var data6 in list)
                    {
                        // The clone carries the source ID, so the original object is fetched by
                        // that ID.
                        var data7 = OR.DataManager.Objects[data6.ID];
                        if (data7 is FootPrint level)
                        {
                            // Pin positions are captured before the footprint moves so that its
                            // connections can be kept afterwards; footprints skip the void and net
                            // steps below.
                            var list6 = InterpolationRotateCommand.Instance.GetPinPosition(level);
                            OR.CommandManager.Commands.MoveObject.Exucecute(data6.ID, x, y);
                            InterpolationRotateCommand.Instance.KeepConnectionForEditedFootprint(OR, list6, level);
                            FixDimensionTargetsCommand.Execute(OR, level);
                            continue;
                        }
                        // Collects the void to merge later: the parent void of a cutout, or the
                        // void object itself.
                        if (data7.ParentData != null && data7.ParentData is AbstractVoid abstractVoid)
                        {
                            list5.Add(abstractVoid);
                        }
                        else if (data7 is AbstractVoid abstractVoid2)
                        {
                            list5.Add(abstractVoid2);
                        }
                        // The net name is set before the move, and only when the dummy-net
                        // assignment changed it on the clone.
                        if (data7.SharedNetName != data6.SharedNetName)
                        {
                            OR.CommandManager.Commands.SetNetName.Exucecute(data6.ID, data6.SharedNetName, false);
                        }
                        OR.CommandManager.Commands.MoveObject.Exucecute(data6.ID, x, y);
                        FixDimensionTargetsCommand.Execute(OR, data7);
                    }
                    InterpolationRotateCommand.Instance.ClearIgnoreIDList();
                    // Copper is merged once per void, the set removing duplicates, and temporary
                    // copper is optimized once after all merges.
                    if (list5.Any<AbstractVoid>())
                    {
                        foreach (var void6 in list5)
                        {
                            MergeCopperWithCutoutCommand.Instance.Execute(OR, void6);
                        }
                        NetLogic.Instance.OptimizeTempCopperObject(OR);
                    }
                    hashSet.AddRange(enumerable);
                }
                else
                {
                    using (Renrano.Command.PCB.DetailCommand.DummyNet.Section.CreateSectionOldNetMerge(OR))
                    {
                        for (int i = 0; i < ListFixedMoveObjects.Count; i++)
                        {
                            // Only the IDs created by the last copy set are reselected; with num =
                            // 3, only the third copy ends up selected.
                            bool flag = i + 1 == ListFixedMoveObjects.Count;
                            foreach (var data8 in ListFixedMoveObjects[i])
                            {
                                // Each set is loaded into the temporary objects, fixed, and
                                // cleared before the next set, so the sets are committed one at a
                                // time.
                                OR.TempDataManager.Objects.Add(data8);
                            }
                            {
                                var queue = FixTempObjectsCommand.Instance.Execute(OR, true, false);
                                OR.TempDataManager.Clear(true);
                                if (queue.Any<int>() && flag)
                                {
                                    hashSet.AddRange(queue);
                                }
                            }
                        }
                    }
                }
                ReselectObjects(OR, hashSet);
                // When a color filter is set, it is cleared and the online DRC error event is
                // raised with an empty string.
                if (OR.Environment.ColorFilter != null)
                {
                    OR.Environment.ColorFilter.Clear();
                    OR.RaiseOnlineDRCErrorEvent(string.Empty);
                }
            }
            // The refresh runs after the multi-entry section has been disposed.
            OR.CommandManager.Commands.Refresh.Exucecute();
        }
        else
        {
            ReselectObjects(OR, enumerable);
            OR.CommandManager.Commands.Refresh.Exucecute();
        }
        return OperationResult.Cancel;
    }
    /// <summary>
    /// Only three parameters yield AlwaysExecute; every other count yields Cancel.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore OR, CommandAnalyzer anal, DetailCommandModeManager detailCommandModeManager) =>
        anal.Parameters.Count switch
        {
            0 => CommandEntryType.Cancel,
            3 => CommandEntryType.AlwaysExecute,
            _ => CommandEntryType.Cancel
        };
    public override string ToString() =>
        StringTable.GetString(60402);
    /// <summary>
    /// The command is enabled only when EqualsAny, applied to the current detail mode's execute
    /// type, returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel =>
        Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
