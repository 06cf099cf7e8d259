/*
 * Handles a command that replaces the library instance ID of a footprint, taking the old and the
 * new ID as two strings. Execute converts both and calls ApplyLibraryInstanceId. That method finds
 * the object by its current instance ID and, only if it is a FootPrint, begins memorizing it into
 * window.History and assigns the new ID. ExecuteAtUnitConsideration converts the same two strings
 * and forwards them to the SetLibraryInstanceID command, returning true once forwarded.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using System;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;

using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetLibraryInstanceIdCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // The first parameter is the ID to search for and the second is the ID to store,
                // so swapping them would search for the new value.
                if (!ParameterConverter.Instance.ConvertArgs<string, string>(anal.Parameters,
                out string olid, out string lid))
                {
                    return OperationResult.Success;
                }

                return ApplyLibraryInstanceId(window, olid, lid, mgr);
            default:
                return OperationResult.Success;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<string, string>(anal.Parameters,
                out string olid, out string lid))
                {
                    return false;
                }

                window.CommandManager.Commands.SetLibraryInstanceID.Exucecute(olid, lid);

                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyLibraryInstanceId(IPCBDataCore window, string oldInstanceId, string newInstanceId, DetailCommandModeManager mgr)
    {
        // The as cast gives null both when no object has oldInstanceId and when the match is not a
        // FootPrint; in either case nothing changes.
        FootPrint footPrint = window.DataManager.Objects.FindObjectByLibraryInstanceID(oldInstanceId) as FootPrint;
        // BeginMemorizing is reached through the AbstractData cast and runs before
        // LibraryInstanceID is overwritten, so the old value is what gets recorded.
        if (footPrint != null)
        {
            ((AbstractData)footPrint).BeginMemorizing(window, window.History);
            footPrint.LibraryInstanceID = newInstanceId;
        }

        // Success is returned whether or not a footprint was found.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters select Macro, and every other count selects Entry.
        return anal.Parameters.Count == 2 ? CommandEntryType.Macro : CommandEntryType.Entry;
    }


    public override string ToString()
    {
        return StringTable.GetString(53389);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only while EqualsAny on the current mode's DetailCmdExecuteType
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get { return LimitStateType.ViewerLimit; }
    }
}
