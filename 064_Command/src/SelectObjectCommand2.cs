/*
 * Selects an object by integer ID, optionally adding it to the existing selection through a flag.
 * Execute accepts one parameter (the ID) or two (the ID and a bool). ExecuteAtUnitConsideration
 * parses the same values and re-issues them through the command manager's SelectObject command.
 * The actual selection goes through SelectObjectCommand. Only when that returns NONE do the detail
 * command and the view refresh run, and the result is then OPERATED.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

#region Class

internal sealed class SelectObjectCommand2 : OperationCommand
{
    #region Method

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // The single parameter must convert to int, or the command reports ERROR.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int selectID))
                    return OperationResult.ERROR;
                else
                    return SelectObjectAt(window, selectID, mgr);
            case 2:
                // Reuses the selectID declared by the first case's out variable; both the ID and
                // the flag must convert, or ERROR is returned.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out selectID, out bool isAdd))
                    return OperationResult.ERROR;
                else
                    return SelectObjectAtWithFlag(window, selectID, isAdd, mgr);
            default:
                return OperationResult.ERROR;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                // The ID and the flag are forwarded exactly as parsed, with no unit conversion
                // applied.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int selectedID))
                    return false;
                else
                {
                    window.CommandManager.Commands.SelectObject.Exucecute(selectedID);
                    return true;
                }
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out selectedID, out bool isADD))
                    return false;
                else
                {
                    window.CommandManager.Commands.SelectObject.Exucecute(selectedID, isADD);
                    return true;
                }
            default:
                return false;
        }
    }

    public OperationResult SelectObjectAt(IDataCore window, int id, DetailCommandModeManager mgr)
    {
        // Passes false for isAdd, so this behaves the same as the two-parameter form with a false
        // flag.
        return SelectObjectAtWithFlag(window, id, false, mgr);
    }

    public OperationResult SelectObjectAtWithFlag(IDataCore window, int id, bool isAdd, DetailCommandModeManager mgr)
    {
        // Any result other than NONE stops here with ERROR, which skips both the detail command
        // and the refresh.
        CommandResult result = SelectObjectCommand.GetInstance().Execute(window, id, isAdd);
        if (CommandResult.NONE != result)
        {
            return OperationResult.ERROR;
        }
        // Runs only after a successful selection, followed by the view refresh.
        SelectDetailCommand.GetInstance().Execute(window, mgr);
        ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.OPERATED;
    }

    /// <summary>
    /// Every parameter count yields NORMAL.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                return CommandEntryType.NORMAL;
            case 2:
                return CommandEntryType.NORMAL;
            default:
                return CommandEntryType.NORMAL;
        }
    }

    public override string ToString()
    {
        return "選択　S";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    #endregion Method
    #region PropertyMethod

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

    #endregion PropertyMethod
}

#endregion Class
