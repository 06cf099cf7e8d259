/*
 * Handles a right mouse button release given as two integer coordinates. Execute only dispatches
 * after both arguments convert to int, but ApplyRightMouseUp does not pass x and y on. It calls
 * ReleaseRightMouseCommand with the window alone. ExecuteAtUnitConsideration forwards the
 * converted pair to the window's RightMouseUp command object. Other counts or failed conversions
 * give Failed or false.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using static Renrano.Utility.Const.ApplicationRole;

sealed class RightMouseUpCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // The conversion acts purely as a check here, because the converted values go no
                // further than ApplyRightMouseUp.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                {
                    return ApplyRightMouseUp(window, x, y, mgr);
                }
                // A failed conversion leaves the switch and reaches the same Failed as a wrong
                // count.
                break;
        }

        return OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    window.CommandManager.Commands.RightMouseUp.Exucecute(x, y);
                else return false;
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ApplyRightMouseUp(IDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        // The release depends on the window alone, so changing x or y has no effect on this path.
        // The result is always Finished.
        ReleaseRightMouseCommand.GetInstance().Execute(window);

        return OperationResult.Finished;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every count reports Enable, including counts that Execute rejects.
        switch (anal.Parameters.Count)
        {
            case 2:
                break;
        }

        return CommandEntryType.Enable;
    }

    public override string ToString()
    {
        return "右クリックUp";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
