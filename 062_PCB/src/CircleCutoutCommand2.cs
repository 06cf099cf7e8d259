/*
 * Enters the CREATE_CIRCLE_CUTOUT detail mode, and the current selection decides how. With nothing
 * selected, the void target ID is reset and the mode is set. With one selected AbstractVoid, that
 * object becomes the target. The mode switch, current-layer change, highlight and CHECKING
 * creating mode then happen inside a sheet multi-entry section. Any other selection aborts without
 * changing the mode or refreshing.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Resources.Text;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

internal sealed class CircleCutoutCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterCircleCutoutMode(window, mgr);
            default:
                return OperationResult.Suspended;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.CircleCutout.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult EnterCircleCutoutMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // With more than one object selected, the method returns before any environment change,
        // mode change or refresh.
        if (window.TempDataManager.SelectedIDs.Count > 1)
            return OperationResult.Suspended;

        // With nothing selected, the target ID is set to -1 and the selected-first flag is
        // cleared, so no earlier target carries into the new mode.
        if (window.TempDataManager.SelectedIDs.Count < 1)
        {
            window.Environment.TempEnv.IsObjectSelectedFirst = false;
            window.Environment.CreatingVoidTargetID = -1;
            mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CIRCLE_CUTOUT);
        }
        else
        {
            AbstractData obj = window.DataManager.Objects[window.TempDataManager.SelectedIDs.First()];

            // A single selected object that is not an AbstractVoid also aborts, again skipping the
            // refresh.
            if (!(obj is AbstractVoid))
                return OperationResult.Suspended;

            window.Environment.CreatingVoidTargetID = window.TempDataManager.SelectedIDs.First();

            // The mode switch, layer change, highlight and creating-mode change all run inside the
            // section from CreateSection_SheetMultiEntryCommand. The using block disposes that
            // section when the block ends, even if a call inside throws.
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CIRCLE_CUTOUT);
                // CreatingVoidTargetID was just set to the selected ID, so this lookup finds the
                // same object as obj, and its SharedLayer becomes the current layer.
                window.CommandManager.Commands.SetCurrentLayer.Exucecute(window.DataManager.Objects[window.Environment.CreatingVoidTargetID].SharedLayer);
                window.Environment.Highlite(new ObjectHighLightFilter(window), obj);
                window.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.CHECKING;
                window.Environment.TempEnv.IsObjectSelectedFirst = true;
            }
        }

        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Suspended;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Closed;
            default:
                return CommandEntryType.Run;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(58220);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }

}
