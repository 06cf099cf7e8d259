/*
 * Adds a FillingShape from a command with two int values, or three where a leading int picks the
 * target data dictionary. Execute forwards the two-value form to the AddFillingShape command with
 * -1 in front, and builds and adds the shape itself for the three-value form, passing the window's
 * History. ExecuteAtUnitConsideration forwards both forms to AddFillingShape without conversion
 * and returns whether it did.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class FillingShapeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    return OperationResult.Success;
                return ExecuteFillingShape(window, x, y, mgr);
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int l, out x, out y))
                    return OperationResult.Success;
                return AddFillingShapeToTarget(window, l, x, y, mgr);
            default:
                return OperationResult.Success;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int x, out int y))
                    return false;
                window.CommandManager.Commands.AddFillingShape.Exucecute(x, y);
                return true;
            case 3:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int l, out x, out y))
                    return false;
                window.CommandManager.Commands.AddFillingShape.Exucecute(l, x, y);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ExecuteFillingShape(IPCBDataCore p, int x, int y, DetailCommandModeManager _)
    {
        p.CommandManager.Commands.AddFillingShape.Exucecute(-1, x, y);
        return OperationResult.Success;
    }

    /// <summary>
    /// Execute calls this as (l, x, y), so inside, x is the dictionary number, y the first shape
    /// value and l the second. For parameters 4, 10, 20, dictionary 4 receives new FillingShape(10,
    /// 20).
    /// </summary>
    public OperationResult AddFillingShapeToTarget(IPCBDataCore p, int x, int y, int l, DetailCommandModeManager _)
    {
        var dic = GetTargetDataDictionaryCommand.Instance.Execute(p, x);
        // The type pattern skips both a null result and any dictionary that is not an
        // AbstractDataDictionary; in either case nothing is added and Success is still returned.
        if (dic is AbstractDataDictionary d)
        {
            FillingShape fillingShape = new FillingShape(y, l);
            d.Add(fillingShape, p.History);
        }
        return OperationResult.Success;
    }

    /// <summary>
    /// Only the three-value form reports LastestEntry, like the distance dimension command's
    /// targeted form; the drill restricted area command reports None for both of its forms.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                return CommandEntryType.None;
            case 3:
                return CommandEntryType.LastestEntry;
            default:
                break;
        }
        return CommandEntryType.None;
    }

    public override string ToString() => "addfill";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
