/*
 * Deletes one object identified by an integer handle, which must be the only command parameter.
 * Execute converts the handle and passes it to DeleteObjects in a one-element array, while
 * ExecuteAtUnitConsideration passes it directly to the registered DeleteObject command. Any other
 * parameter count, or a handle that does not convert, changes nothing.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using UIType = Renrano.Utility.Type;

internal sealed class DeleteObjectCommand2 : OperationCommand
{
    public override UIType.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        const int
            value0 = 1;


        // Only exactly one parameter is acted on; zero or several fall through to SUCCESS without
        // deleting anything.
        if (paramCount == value0)
        {
            // A parameter that does not convert to int leaves the model untouched and still
            // returns SUCCESS.
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int handle))
                return UIType.OperationResult.SUCCESS;
            return DeleteObjectById(window, handle, mgr);
        }
        return UIType.OperationResult.SUCCESS;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        const int
            value0 = 1;


        // Returns true only when the handle was forwarded to DeleteObject; otherwise false.
        if(paramCount == value0)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int handle))
                return false;
            window.CommandManager.Commands.DeleteObject.Exucecute(handle);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Wraps the handle x in a one-element array, so handle 42 becomes { 42 }, and passes it to
    /// DeleteObjects with true as the first argument.
    /// </summary>
    public UIType.OperationResult DeleteObjectById(IPCBDataCore p, int x, DetailCommandModeManager y)
    {
        ((IPCBCommandsExpansion)p.CommandManager.Commands).DeleteObjects.Exucecute(true, new int[] { x });
        return UIType.OperationResult.SUCCESS;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // With exactly one parameter the entry is classified NonSave_splitToMulti; every other
        // count gives NonSave.
        return anal.Parameters.Count == 1 ? CommandEntryType.NonSave_splitToMulti : CommandEntryType.NonSave;
    }

    public override string ToString()
    {
        return StringTable.GetString(60701);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get{ return ApplicationRole.LimitStateType.ViewerLimit;}
    }
}
