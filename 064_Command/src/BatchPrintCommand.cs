/*
 * Starts batch printing by routing the request to other command objects. With no parameters,
 * Execute goes through Print, which needs a parent project and calls that project's BatchPrint
 * command. The unit-aware path instead re-issues BatchPrint on the window's own command manager,
 * with or without one string argument. The one-string Print overload returns INVALID_OPERATION
 * directly, and no parameter count ever asks for a memento entry.
 */
using System;
using System.Linq;

using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;

using Renrano.Interface.Manager;

using Utility = Renrano.Utility;
using Data = Renrano.Data;
using Resources = Renrano.Resources;

/// <summary>
/// Command - 一括印刷(BatchPrint)
/// </summary>
internal sealed class BatchPrintCommand : OperationCommand
{
    /// <summary>
    /// Zero parameters or a single string are accepted; any other count, or a failed conversion of
    /// the single argument, returns INVALID_OPERATION.
    /// </summary>
    public override Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                return Print(window, mgr);

            case 1:
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string argstr)) return Utility.Type.OperationResult.INVALID_OPERATION;

                return Print(window, argstr, mgr);

            default:
                return Utility.Type.OperationResult.INVALID_OPERATION;
        }
    }

    /// <summary>
    /// Nothing is converted for units here. The call is forwarded to window.CommandManager, not to
    /// the parent project, and true is returned unless the count is wrong or the string fails to
    /// convert.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        switch (count)
        {
            case 0:
                window.CommandManager.Commands.BatchPrint.Exucecute();
                break;

            case 1:
                if (!Utility.Converter.ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string str)) return false;

                window.CommandManager.Commands.BatchPrint.Exucecute(str);
                break;

            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// A window with no ParentProject returns INVALID_OPERATION before anything runs. Otherwise the
    /// project's BatchPrint command is called, and INVALID_OPERATION is still what this method
    /// returns.
    /// </summary>
    public Utility.Type.OperationResult Print(IDataCore window, DetailCommandModeManager mgr)
    {
        if (window.ParentProject is null) return Utility.Type.OperationResult.INVALID_OPERATION;

        window.ParentProject.Commands.BatchPrint.Exucecute();

        return Utility.Type.OperationResult.INVALID_OPERATION;
    }
    public Utility.Type.OperationResult Print(IDataCore window, string path, DetailCommandModeManager mgr)
    {
        return Utility.Type.OperationResult.INVALID_OPERATION;
    }

    /// <summary>
    /// NoNeed is returned for zero, one or any other parameter count.
    /// </summary>
    public override Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return Data.Memento.CommandEntryType.NoNeed;

            case 1:
                return Data.Memento.CommandEntryType.NoNeed;

            default:
                return Data.Memento.CommandEntryType.NoNeed;
        }
    }

    public override string ToString()
    {
        return Resources.Command.Schematic.BatchPrintHelper.Name;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Utility.Const.ApplicationRole.LimitStateType LimitLevel => Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
