/*
 * Handles a two-argument command that changes the electric type of an object found by ID. Execute
 * parses an int ID and an ElectricType and calls ApplyElectricType, while
 * ExecuteAtUnitConsideration forwards both to the window's SetElectricType command.
 * ApplyElectricType does nothing when the ID is missing or the type is unchanged. Otherwise it
 * begins memorizing before writing the new type, adjusting net names around the write in one case.
 */
using System;
using Renrano.Data;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Converter;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

sealed class SetElectricTypeCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs<int, ElectricType>(anal.Parameters, out int ID, out ElectricType type))
                return this.ApplyElectricType(window, ID, type, mgr);
        }
        return OperationResult.Success;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (ParameterConverter.Instance.ConvertArgs<int, ElectricType>(anal.Parameters, out int ID, out ElectricType type))
            {
                window.CommandManager.Commands.SetElectricType.Exucecute(ID, type);
                return true;
            }
        }
        return false;
    }

    public OperationResult ApplyElectricType(IDataCore window, int ID, ElectricType electric, DetailCommandModeManager mgr)
    {
        bool exist = window.DataManager.Objects.AllObjectsContainsKey(ID);
        if (!exist)
            return OperationResult.Success;
        AbstractData obj = window.DataManager.Objects[ID];
        ElectricType oldelec = obj.SharedPinElectricType;
        ElectricType newelec = electric;
        // Setting the same type again skips memorizing and net-name handling entirely.
        if (oldelec != newelec)
        {
            Symbol symbol = obj.Parent as Symbol;
            // When the object's parent is a Symbol with a ParentLibrary, memorizing is started on
            // that library instead of on the object itself.
            if (symbol != null && symbol.ParentLibrary != null)
                symbol.ParentLibrary.BeginMemorizing(window, window.History);
            else
                obj.BeginMemorizing(window, window.History);
            // The net name is read before the resets so the original value is still available for
            // the second ResetNetName call.
            string oldNetName = obj.SharedNetName;
            // Only a net-edit document switching to PowerPin takes the reset path. The first call
            // passes the old net name and the pin name, then the type is changed, then the second
            // call passes the object's current net name and the saved old one.
            if (mgr.IsNetEditDocument &&
                electric.Equals(ElectricType.PowerPin))
            {
                window.DataManager.Objects.ResetNetName(obj, oldNetName, obj.SharedPinName);
                obj.SharedPinElectricType = electric;
                window.DataManager.Objects.ResetNetName(obj, obj.SharedNetName, oldNetName);
            }
            else
            {
                // Any other type, or a document that is not net-edit, just takes the new type.
                obj.SharedPinElectricType = electric;
            }
        }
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
        return StringTable.gby(45936);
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
