/*
 * Given one integer argument, this operation hands that argument to the window's
 * AddAlternateToEditingLibrary command when run as a unit. Parameters.Count picks the branch in
 * each override, and an argument that fails to convert to an int is treated the same as a wrong
 * count. IsEntryCatetaker returns NotAffected, ToString supplies the command's name, and
 * LimitLevel is ViewerLimit.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class AddAlternateCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int result))
                {
                    break;
                }
                return ThrowNotSupported(window, result, mgr);
        }
        return OperationResult.OtherError;
    }

    /// <summary>
    /// Returns true only when there is exactly one parameter, it converts to an int, and the call
    /// has been passed on. Any other count returns false from the default case. A failed conversion
    /// breaks out of the switch and reaches the final false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int result))
                {
                    break;
                }
                // The work is delegated to the window's own command object, so this class keeps no
                // fields and no state between calls.
                window.CommandManager.Commands.AddAlternateToEditingLibrary.Exucecute(result);
                return true;
            default:
                return false;
        }
        return false;
    }

    public OperationResult ThrowNotSupported(IDataCore current, int remove, DetailCommandModeManager manager)
    {
        Setting.Break();
        throw new NotImplementedException();
    }

    /// <summary>
    /// The parameter count is read but plays no part in the result: every input gives NotAffected.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.NotAffected;
    }

    public override string ToString()
    {
        return "AddAlternateToEditingLibrary";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enablement depends only on the mode manager's current DetailCmdExecuteType; the window
        // and analyzer are not consulted.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
