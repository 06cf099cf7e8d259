/*
 * Handles a two-argument command that assigns a device ID to an existing device block. Execute
 * parses an int object ID and a string, then applies them through ApplyDeviceId.
 * ExecuteAtUnitConsideration instead forwards both to the window's SetDeviceID command and returns
 * whether parsing succeeded. IsEntryCatetaker marks a valid call as a Record entry.
 */
using System;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Converter;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

sealed class SetDeviceIdCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out int ID, out string deviceID))
                return this.ApplyDeviceId(window, ID, deviceID, mgr);
        }
        return OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out int ID, out string deviceID))
            {
                window.CommandManager.Commands.SetDeviceID.Exucecute(ID, deviceID);
                return true;
            }
        }
        return false;
    }

    public OperationResult ApplyDeviceId(IDataCore window, int ID, string deviceID, DetailCommandModeManager mgr)
    {
        // The nested while loops each run at most once and act as blocks that can be left early: a
        // missing ID, or an object that is not a device block, returns Success untouched.
        bool exist = window.DataManager.Objects.AllObjectsContainsKey(ID);
        while (true)
        {
            if (!exist)
                return OperationResult.Success;
            AbstractData obj = window.DataManager.Objects[ID];
            while (true)
            {
                // The type check guards the casts below, so only DeviceBlockItem objects reach
                // them; memorizing then begins on window.History before DeviceID is assigned, so
                // it comes ahead of the change.
                if (!obj.ObjectType.Equals(ItemType.DeviceBlockItem))
                    return OperationResult.Success;
                (obj as DeviceBlock).BeginMemorizing(window, window.History);
                (obj as DeviceBlock).DeviceID = deviceID;
                break;
            }
            break;
        }
        // Every path returns Success, whether or not anything changed.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
            return CommandEntryType.Record;

        return CommandEntryType.Ignore;
    }

    public override string ToString()
    {
        return StringTable.gby(45843);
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
