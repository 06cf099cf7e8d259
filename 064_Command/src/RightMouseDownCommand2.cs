/*
 * Handles a right mouse button press given as two integer coordinates. Execute converts both
 * arguments and passes them unchanged to RightMouseDownHandler. ExecuteAtUnitConsideration
 * forwards the same pair to the window's RightMouseDown command object. Any count other than two,
 * or arguments that do not convert to int, give Failed or false.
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

sealed class RightMouseDownCommand2 : OperationCommand
{

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // Both arguments must convert to int together, or nothing is dispatched.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                {
                    return ApplyRightMouseDown(window, x, y, mgr);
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
                    window.CommandManager.Commands.RightMouseDown.Exucecute(x, y);
                else return false;
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ApplyRightMouseDown(IDataCore window, int x, int y, DetailCommandModeManager mgr)
    {
        // The handler's outcome is not checked, so this method always reports Finished.
        RightMouseDownHandler.GetInstance().HandleRightMouseDown(window, x, y);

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
        return "右クリックDown";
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
