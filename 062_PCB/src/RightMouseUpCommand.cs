/*
 * Ends a right-button press by clearing IsRightMouseDown, the flag that RightMouseDownCommand
 * sets. It takes two integer screen coordinates, the same as the press command.
 * ExecuteAtUnitConsideration forwards the pair to the command manager's RightMouseUp entry. The
 * release handling changes only the flag and leaves the stored press points as they were.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;


internal sealed class RightMouseUpCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Both values must convert to int; if either fails, the release is not applied and
                // the flag stays set.
                if (ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out var x, out var y))
                {
                    return EndRightMouseDown(window, x, y, mgr);
                }
                else
                {
                    return OperationResult.Failure;
                }
        }
        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<int, int>(anal.Parameters, out var x, out var y))
                {
                    window.CommandManager.Commands.RightMouseUp.Exucecute(x, y);
                    return true;
                }
                else
                {
                    return false;
                }
        }
        return false;
    }

    public OperationResult EndRightMouseDown(IPCBDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        // RightMouseDownPoint and RightMouseDownDuPoint keep the last press position until the
        // next press overwrites them.
        window.Environment.IsRightMouseDown = false;
        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The two-coordinate form, like any other count, is recorded as a Normal entry.
            case 2: return CommandEntryType.Normal;
        }
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return "RIGHTMOUSEUP";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
            ))
        {
            return false;
        }
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
