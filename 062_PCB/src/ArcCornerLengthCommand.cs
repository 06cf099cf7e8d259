/*
 * Lets a quick command set one arc corner length on every selected object. Execute accepts exactly
 * one parameter, converts it to a long and passes it to ApplyArcCornerLength. That method issues
 * SetArcCornerLength for each selected ID inside one multi-entry section, then one Refresh.
 * ExecuteAtUnitConsideration reads the value as a double in the environment's current unit,
 * converts it with UnitConverterD.SomeUnit2Du, and re-issues it through the
 * SetSelectedObjectsArcCornerLength entry, which is the identifier this class carries.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System;
using System.Linq;
using DC = Renrano.Data.Manager.DataManager;
using MouseButtonState = System.Windows.Input.MouseButtonState;
using PCBArg = Renrano.Command.PCB.DetailCommand;
using TempDataManager = Renrano.Data.Manager.TempDataManager;
using Type = Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.Operation;

[CommandIdentifier("SetSelectedObjectsArcCornerLength")]
/// <summary>
/// Arc角の指定辺数を設定する / 全体共通（Arc角の指定辺数）
/// </summary>
internal sealed class ArcCornerLengthCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only one parameter is accepted; zero, two or more parameters reach the default branch
        // and return ERROR_INVALID.
        switch (anal.Parameters.Count)
        {
            case 1:
                // A parameter that does not convert to a long fails the command before any object
                // is touched.
                if (!ParameterConverter.Instance.ConvertArgs<long>(anal.Parameters, out var p0)) return OperationResult.ERROR_INVALID;
                return ApplyArcCornerLength(window, p0, mgr);

            default:
                return OperationResult.ERROR_INVALID;
        }


    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // Read as a double because the value is still in the user's unit; the conversion
                // on the next line produces the internal length that is passed on.
                if (!ParameterConverter.Instance.ConvertArgs<double>(anal.Parameters, out var p0)) return false;

                window.CommandManager.Commands.SetSelectedObjectsArcCornerLength.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, p0));

                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Needs a non-empty selection; with none, it returns ERROR_INVALID without issuing a Refresh.
    /// </summary>
    public OperationResult ApplyArcCornerLength(IPCBDataCore core, long length, DetailCommandModeManager mgr)
    {
        var count = core.TempDataManager.SelectedIDs.Count;
        if (count == 0) return OperationResult.ERROR_INVALID;

        // The section groups the per-object edits into one multi-entry step, and ToArray copies
        // the IDs so the loop does not walk the live selection while commands run.
        using (core.CreateSection_SheetMultiEntryCommand())
            foreach (var id in core.TempDataManager.SelectedIDs.ToArray())
            {
                core.CommandManager.Commands.SetArcCornerLength.Exucecute(id, length);
            }

        // One Refresh runs after the section closes, rather than one per object.
        core.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.ERROR_INVALID;

    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var length = anal.Parameters.Count;
        return CommandEntryType.QUICK;
    }

    public override string ToString()
    {
        return "Arc角の指定辺数を設定する / 全体共通（Arc角の指定辺数）";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The candidate list is empty, so unless EqualsAny treats an empty list as a match, the
        // command is enabled in every detail-command mode.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
