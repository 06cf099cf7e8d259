/*
 * Clears the inner object collection of one object, chosen by an integer ID given as the single
 * parameter. Execute converts the argument and calls ClearInnerObjects, and
 * ExecuteAtUnitConsideration forwards the same ID through the command manager's DeleteInnerObjects
 * command. Unknown IDs and objects without an inner collection are cancelled first. Otherwise the
 * clear is passed core.History and is followed by a refresh.
 */
using System;
using System.Linq;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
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

internal sealed class DeleteInnerObjectsCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a single argument is handled. Other counts return Failure_InputCanseled.
        switch (anal.Parameters.Count)
        {
            case 1:
                int id;
                // The argument must convert to an int object ID, or the command cancels before the
                // data is touched.
                if (!ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out id))
                {
                    return OperationResult.Failure_InputCanseled;
                }

                return ClearInnerObjects(window, id, mgr);
            default:
                return OperationResult.Failure_InputCanseled;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 1:
                {

                    int id;
                    if (!ParameterConverter.Instance.ConvertArgs<int>(anal.Parameters, out id))
                    {
                        return false;
                    }
                    window.CommandManager.Commands.DeleteInnerObjects.Exucecute(id);
                }
                return true;
            default:
                return false;
        }
    }
    public OperationResult ClearInnerObjects(IPCBDataCore core, int id, DetailCommandModeManager mgr)
    {
        // The key check comes before the indexer, so an unknown ID cancels instead of reaching the
        // lookup.
        bool b1 = core.DataManager.Objects.AllObjectsContainsKey(id);
        if(b1 == false)
        {
            return OperationResult.Failure_InputCanseled;
        }
        Data.AbstractData temp = core.DataManager.Objects[id];
        // The loop body runs once. It either returns on a null collection or clears the collection
        // and breaks.
        while(true)
        { 
            // An object whose SharedInnerObjects is null has nothing to clear, so it is cancelled
            // before the history is involved.
            if (temp.SharedInnerObjects == null)
            {
                return OperationResult.Failure_InputCanseled;
            }
            // All inner objects are removed in one call, with core.History passed alongside.
            temp.SharedInnerObjects.Clear(core.History);
            break;
        }

        // The refresh is reached only after a successful clear.
        core.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Failure_InputCanseled;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.OnlyEntry;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(60875);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Const.ApplicationRole.LimitStateType LimitLevel { get { return Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
