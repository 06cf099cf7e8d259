/*
 * Handles a two-argument command that writes a sheet name onto an existing object by ID. Execute
 * parses an int ID and a string and calls ApplyDeviceSheetName. ExecuteAtUnitConsideration instead
 * forwards the pair to the window's SetDeviceSheetName command and reports whether parsing
 * succeeded. A valid call is classed as a Record entry.
 */
using Renrano.Data;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

sealed class SetDeviceSheetNameCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out int ID, out string sheetName))
                return this.ApplyDeviceSheetName(window, ID, sheetName, mgr);
        }
        return OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out int ID, out string sheetName))
            {
                window.CommandManager.Commands.SetDeviceSheetName.Exucecute(ID, sheetName);
                return true;
            }
        }
        return false;
    }

    public OperationResult ApplyDeviceSheetName(IDataCore window, int ID, string sheetName, DetailCommandModeManager mgr)
    {
        // Unlike the device ID command, no object-type check is made: any object found by
        // AllObjectsContainsKey takes the name.
        bool exist = window.DataManager.Objects.AllObjectsContainsKey(ID);
        // The loop runs once; it only gives the missing-ID case an early exit.
        while (true)
        {
            if (!exist)
                return OperationResult.Success;
            AbstractData obj = window.DataManager.Objects[ID];
            // Memorizing begins on window.History before SharedLibraryName is overwritten with the
            // sheet name, so it comes ahead of the change.
            obj.BeginMemorizing(window, window.History);
            obj.SharedLibraryName = sheetName;
            break;
        }
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two arguments mark a Record entry; other counts are ignored.
        if (anal.Parameters.Count == 2)
            return CommandEntryType.Record;

        return CommandEntryType.Ignore;
    }

    public override string ToString()
    {
        return StringTable.gby(45927);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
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
