/*
 * Puts the editor into CREATE_CUTOUT detail mode, either unbound or bound to one selected void
 * object. Execute accepts no parameters, or one parameter convertible to LineBrokenType, and
 * ExecuteAtUnitConsideration forwards the same cases through the command manager's Cutout command.
 * With no selection, the void target is cleared. With exactly one selected void, its ID is stored
 * in Environment.CreatingVoidTargetID, its layer is made current and it is highlighted inside a
 * multi-entry section. Both begin methods finish by refreshing and returning Success.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Interface.UI.Dialog;
using Document = Renrano.Interface.UI.Document;

using Type = Renrano.Type;
using Const = Renrano.Utility.Const;
using Data = Renrano.Data.PCB;
using System.Windows;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano.Command.PCB.DetailCommand;

internal sealed class CutoutCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return BeginCutoutCreation(window,mgr);
            case 1:
                LineBrokenType type;
                // If ParameterConverter cannot turn the single argument into a LineBrokenType, the
                // command is cancelled before any mode change.
                if(!ParameterConverter.Instance.ConvertArgs<LineBrokenType>(anal.Parameters, out type))
                {
                    return OperationResult.Failure_InputCanseled;
                }
                return BeginCutoutCreationWithLineBreak(window, type, mgr);
            default: return OperationResult.Failure_InputCanseled;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Cutout.Exucecute();
                return true;
            case 1:
                LineBrokenType type;
                // A failed conversion returns false here instead of a cancellation result, and the
                // Cutout command is not run.
                if(!ParameterConverter.Instance.ConvertArgs<LineBrokenType>(anal.Parameters, out type))
                {
                    return false;
                }
                window.CommandManager.Commands.Cutout.Exucecute(type);
                return true;
            default:
                return false;
        }
    }
    public OperationResult BeginCutoutCreation(IPCBDataCore core, DetailCommandModeManager mgr)
    {
        // The selection size picks the branch. A count of 0 starts an unbound cutout, 1 binds it
        // to that object, and 2 or more cancel without changing mode.
        int count = core.TempDataManager.SelectedIDs.Count;
        switch (count)
        {
            case 0:
                {
                    var e = core.Environment.TempEnv;
                    e.IsObjectSelectedFirst = false;
                    // Resetting CreatingVoidTargetID to -1 and IsObjectSelectedFirst to false
                    // leaves no target from an earlier run in place before the mode is set.
                    core.Environment.CreatingVoidTargetID = -1;
                    mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CUTOUT);
                }
                break;
            case 1:
                {
                    Data.AbstractData temp = core.DataManager.Objects[core.TempDataManager.SelectedIDs.First()];
                    // Only AbstractVoid objects can be targets. Any other single selected object
                    // cancels before the environment is changed.
                    if (!(temp is Data.AbstractVoid))
                    {
                        return OperationResult.Failure_InputCanseled;
                    }

                    // The target ID has to be stored before the scope below, because the
                    // SetCurrentLayer call reads the layer back through CreatingVoidTargetID.
                    core.Environment.CreatingVoidTargetID = core.TempDataManager.SelectedIDs.First();
                    // The mode change, layer switch, highlight and creating-mode flags all happen
                    // inside one CreateSection_SheetMultiEntryCommand scope, which is disposed
                    // when the block ends.
                    using (var scope = core.CreateSection_SheetMultiEntryCommand())
                    {
                        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CUTOUT);
                        core.CommandManager.Commands.SetCurrentLayer.Exucecute(core.DataManager.Objects[core.Environment.CreatingVoidTargetID].SharedLayer);
                        core.Environment.Highlite(new Data.ObjectHighLightFilter(core), temp);
                        core.Environment.CreatingMode = Data.PCBEnvironment.PCBCreatingMode.Void;
                        core.Environment.TempEnv.IsObjectSelectedFirst = true;
                    }
                }
                break;
            default:
                return OperationResult.Failure_InputCanseled;
        }
        // Only the 0 and 1 branches reach this point, so the refresh and Success follow only an
        // actual mode change.
        core.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }
    public OperationResult BeginCutoutCreationWithLineBreak(IPCBDataCore core, LineBrokenType type, DetailCommandModeManager mgr)
    {
        // Unlike BeginCutoutCreation, this path sets the mode without inspecting the selection or
        // touching the void target fields.
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CUTOUT);
        core.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // One parameter reports Both. Zero, or more than one, reports OnlyEntry.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.OnlyEntry;
            case 1:
                return CommandEntryType.Both;
            default:
                return CommandEntryType.OnlyEntry;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(60813);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Const.ApplicationRole.LimitStateType LimitLevel { get { return Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
