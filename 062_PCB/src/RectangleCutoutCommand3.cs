/*
 * Enters rectangle cutout creation mode in one of two ways, chosen by the current selection. With
 * nothing selected, it clears the void target and the selected-first flag and sets the mode. With
 * exactly one selected AbstractVoid, it records that object as the void target. Then, inside a
 * multi-entry section, it sets the mode, switches to the object's layer, highlights it and puts
 * the environment into void creation. Any other selection returns without change.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class RectangleCutoutCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return BeginRectangleCutoutCreation(window, mgr);
        }
        return OperationResult.OK;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RectangleCutout.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult BeginRectangleCutoutCreation(IPCBDataCore dataCore, DetailCommandModeManager modeManager)
    {
        // For example, zero IDs take the first branch, while two IDs, or one ID naming a non-void
        // object, return OK early without a refresh.
        int count = dataCore.TempDataManager.SelectedIDs.Count;
        if (count == 0)
        {
            TemporaryEnvironment tempEnv = dataCore.Environment.TempEnv;
            tempEnv.IsObjectSelectedFirst = false;
            PCBEnvironment environment = dataCore.Environment;
            // -1 marks that no existing void is targeted.
            environment.CreatingVoidTargetID = -1;
            modeManager.SetCommandMode(PCBDetailCmdExecuteType.CREATE_RECTANGLE_CUTOUT);
        }
        else
        {
            if (dataCore.TempDataManager.SelectedIDs.Count != 1)
            {
                return OperationResult.OK;
            }
            // With exactly one ID selected, First returns that ID, and the object is looked up by
            // it.
            AbstractData data = dataCore.DataManager.Objects[dataCore.TempDataManager.SelectedIDs.First<int>()];
            if (!(data is AbstractVoid))
            {
                return OperationResult.OK;
            }
            dataCore.Environment.CreatingVoidTargetID = dataCore.TempDataManager.SelectedIDs.First<int>();
            // Because the section is created before the try, its Dispose in finally runs on every
            // exit from the try, including a throw.
            IDisposable section = dataCore.CreateSection_SheetMultiEntryCommand();
            try
            {
                modeManager.SetCommandMode(PCBDetailCmdExecuteType.CREATE_RECTANGLE_CUTOUT);
                // The target is read back through CreatingVoidTargetID, so the ID must be assigned
                // above before this line runs.
                dataCore.CommandManager.Commands.SetCurrentLayer.Exucecute(dataCore.DataManager.Objects[dataCore.Environment.CreatingVoidTargetID].SharedLayer);
                dataCore.Environment.Highlite(new ObjectHighLightFilter(dataCore), data);
                dataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Void;
                dataCore.Environment.TempEnv.IsObjectSelectedFirst = true;
            }
            finally
            {
                section?.Dispose();
            }
        }
        // Both successful branches reach this refresh; the early returns skip it.
        dataCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.OK;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Update;
        }
        return CommandEntryType.Transaction;
    }

    public override string ToString() =>
        "CreateRectangleCutOutCommand";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);

    public override ApplicationRole.LimitStateType LimitLevel =>
        ApplicationRole.LimitStateType.ViewerLimit;
}
