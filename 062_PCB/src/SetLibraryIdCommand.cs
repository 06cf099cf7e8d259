/*
 * Handles a command that stores a library ID string on one object chosen by integer id. Execute
 * converts an int and a string and calls ApplyLibraryId, which looks the object up in
 * window.DataManager.Objects, begins memorizing it into window.History and assigns
 * SharedLibraryID. ExecuteAtUnitConsideration converts the same pair and forwards it to the
 * SetLibraryID command of window.CommandManager.Commands. It answers true when forwarded, and
 * false for a wrong count or a failed conversion.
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

internal sealed class SetLibraryIdCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only two parameters are acted on; one or three fall through to Success with no change.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters,
                out int id, out string lid))
                {
                    return OperationResult.Success;
                }

                return ApplyLibraryId(window, id, lid, mgr);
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
                if (!ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters,
                out int id, out string lid))
                {
                    return false;
                }

                window.CommandManager.Commands.SetLibraryID.Exucecute(id, lid);

                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyLibraryId(IPCBDataCore window, int id, string libraryId, DetailCommandModeManager mgr)
    {
        // This setter looks ids up in Objects rather than DataDictionary, and an id not found
        // there returns Success with nothing touched.
        if (!window.DataManager.Objects.AllObjectsContainsKey(id))
        {
            return OperationResult.Success;
        }

        AbstractData data = window.DataManager.Objects[id];
        // This is captured before SharedLibraryID changes, so the history sees the earlier value.
        data.BeginMemorizing(window, window.History);
        data.SharedLibraryID = libraryId;

        // Success is returned whether or not the object existed.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly two parameters give Macro, and any other count gives Entry.
        return anal.Parameters.Count == 2 ? CommandEntryType.Macro : CommandEntryType.Entry;
    }


    public override string ToString()
    {
        return StringTable.GetString(53402);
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
