/*
 * Spreads the selected objects evenly along Y. The lowest-sorted and highest-sorted objects keep
 * their places, and each one between them gets a centre Y one common step past its predecessor.
 * DistributeObjectsY gathers the existing selected objects with their centre Y, sorts them,
 * computes the step from the overall span, and performs every move in one multi-entry section
 * followed by a refresh. It is reached from Execute only when no parameters were given.
 */
using System.Collections.Generic;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Builder;
using Renrano.Type;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Const;

internal sealed class AlignObjectsYCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.DistributeObjectsY(window, mgr);
            default:
                return OperationResult.CONTINUED;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Without parameters the AlignSelectedObjectsY command does the work and true
                // signals it was handled; with parameters false is returned.
                window.CommandManager.Commands.AlignSelectedObjectsY.Exucecute();
                return true;
        }

        return false;
    }

    public OperationResult DistributeObjectsY(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        MaximalAreaBuilder builder = new MaximalAreaBuilder();
        List<IDParamStract> ids = new List<IDParamStract>();
        foreach (int id in window.TempDataManager.SelectedIDs)
        {
            // IDs that no longer resolve to an object are dropped here, so they count neither
            // toward the minimum of two nor toward the builder's area.
            if (!window.DataManager.Objects.AllObjectsContainsKey(id)) { continue; }
            AbstractData tempData = window.DataManager.Objects[id];
     
            ids.Add(new IDParamStract(tempData.ID, tempData.CenterPoint().Y));
            builder.AddPoint(tempData.CenterPoint());
            
        }

        int cnt = ids.Count;
        // Under two objects there is nothing to space; with exactly two the move loop below runs
        // zero times and only the refresh happens.
        switch (cnt > 1)
        {
            case false:
                return OperationResult.CONTINUED;
            default:
                break;
        }

        ids.Sort();
        long sum = 0;
        // The summed gaps collapse to the last value minus the first, whatever the positions
        // between.
        for (int i = 0; i < ids.Count - 1; i++)
        {
            sum += ids[i + 1].Param - ids[i].Param;
        }

        // Truncating division: centres 0, 40, 95 give sum 95 and step 47, and the remainder of 1
        // ends up in the final gap.
        long avr = sum / (ids.Count - 1);

        var point = builder.Build();
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // Targets start one step past point.Y and rise by one step per moved object; the first
            // and last sorted objects keep their Y.
            long anchor = point.Y + avr;
            for (int i = 1; i < ids.Count - 1; i++)
            {
                int id = ids[i].ID;
                if (window.DataManager.Objects.AllObjectsContainsKey(id))
                {
                    AbstractData data = window.DataManager.Objects[id];
                    long diff = anchor - data.CenterPoint().Y;
                    if (diff != 0)
                    {
                        if (data is FootPrint fp)
                        {
                            // For footprints the pins are sampled before moving, so
                            // KeepConnectionForEditedFootprint can reconnect them to their routes
                            // once the footprint has shifted.
                            var stPos = InterpolationRotateCommand.Instance.GetPinPosition(fp);
                            window.CommandManager.Commands.MoveObject.Exucecute(id, 0, diff);
                            InterpolationRotateCommand.Instance.KeepConnectionForEditedFootprint(window, stPos, fp);
                        }
                        else
                        {
                            window.CommandManager.Commands.MoveObject.Exucecute(id, 0, diff);
                        }

                    }
                    // The step is added only for objects still present, so a vanished ID leaves
                    // its target slot to the next object.
                    anchor += avr;
                }
            }

        }

        window.CommandManager.Commands.Refresh.Exucecute();



        return OperationResult.CONTINUED;
    }


    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // No parameters means no entry is needed; otherwise the command becomes an entry.
                return CommandEntryType.NONE;
            default:
                return CommandEntryType.ENTRY;
        }
    }

    public override string ToString()
    {
        return "選択オブジェクトを等間隔で縦に並べる";

    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
