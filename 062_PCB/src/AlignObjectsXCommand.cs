/*
 * Spreads the selected objects evenly along X. The two outermost objects stay where they are, and
 * each object between them is moved so that consecutive centre X values differ by one common step.
 * DistributeObjectsX collects the selected objects that still exist with their centre X, sorts
 * them, and derives the step from the total span. It then issues all moves inside one multi-entry
 * section and refreshes afterwards. Execute runs it only when the command has no parameters.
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

internal sealed class AlignObjectsXCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return this.DistributeObjectsX(window, mgr);
            default:
                return OperationResult.CONTINUED;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // With no parameters the work goes to the AlignSelectedObjectsX command instead of
                // running here, and true reports that it was handled; any other parameter count
                // returns false.
                window.CommandManager.Commands.AlignSelectedObjectsX.Exucecute();
                return true;
        }

        return false;
    }

    public OperationResult DistributeObjectsX(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        MaximalAreaBuilder builder = new MaximalAreaBuilder();
        List<IDParamStract> ids = new List<IDParamStract>();
        foreach (int id in window.TempDataManager.SelectedIDs)
        {
            // Selected IDs that no longer name an object are skipped, so they neither count toward
            // the two-object minimum nor feed the builder.
            if (!window.DataManager.Objects.AllObjectsContainsKey(id)) { continue; }
            AbstractData tempData = window.DataManager.Objects[id];
            ids.Add(new IDParamStract(tempData.ID, tempData.CenterPoint().X));
            builder.AddPoint(tempData.CenterPoint());
        }

        int cnt = ids.Count;
        // Fewer than two objects returns at once; exactly two passes, but the move loop has no
        // interior index, so only the section and the refresh run.
        switch (cnt > 1)
        {
            case false:
                return OperationResult.CONTINUED;
        }

        ids.Sort();
        long sum = 0;
        // The consecutive differences telescope to last minus first, so the step is the full span
        // divided by the number of gaps.
        for (int i = 0; i < ids.Count - 1; i++)
        {
            sum += ids[i+1].Param - ids[i].Param;
        }

        // Integer division truncates: centres 0, 30, 101 give sum 101 and step 50, so any
        // remainder is left in the last gap.
        long avr = sum / (ids.Count - 1);

        var point = builder.Build();
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            // anchor is the target centre for index 1 and grows by one step per moved object;
            // indices 0 and Count-1 are never moved.
            long anchor = point.X + avr;
            for (int i = 1; i < ids.Count - 1; i++)
            {
                int id = ids[i].ID;
                if (window.DataManager.Objects.AllObjectsContainsKey(id))
                {
                    AbstractData data = window.DataManager.Objects[id];
                    long diff = anchor - data.CenterPoint().X;
                    if (diff != 0)
                    {
                        if (data is FootPrint fp)
                        {
                            // Pin positions are read before the move so that
                            // KeepConnectionForEditedFootprint can restore the footprint's
                            // connections afterwards; the read-move-restore order must stay.
                            var stPos = InterpolationRotateCommand.Instance.GetPinPosition(fp);
                            window.CommandManager.Commands.MoveObject.Exucecute(id, diff, 0);
                            InterpolationRotateCommand.Instance.KeepConnectionForEditedFootprint(window, stPos, fp);
                        }
                        else
                        {
                            window.CommandManager.Commands.MoveObject.Exucecute(id, diff, 0);
                        }
                    }

                    // anchor advances only for objects that still exist, so a vanished ID hands
                    // its target to the next object.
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
                // A parameterless call needs no entry; any parameters make the command an entry.
                return CommandEntryType.NONE;
            default:
                return CommandEntryType.ENTRY;
        }
    }

    public override string ToString()
    {
        return "選択オブジェクトを等間隔で横に並べる";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
