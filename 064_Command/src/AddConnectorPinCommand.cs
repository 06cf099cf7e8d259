/*
 * Handles the add-connector-pin command in two forms, and both need exactly eight parameters.
 * Execute parses long coordinates, takes a fresh ID from IDManager and passes everything to the
 * AddConnectorPinWithID command, turning its IsOprated flag into Success or Failure.
 * ExecuteAtUnitConsideration parses double coordinates instead, converts each from the sheet's
 * unit with UnitConverterD.SomeUnit2Du and calls the plain AddConnectorPin command, returning true
 * once the arguments convert.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

sealed class AddConnectorPinCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;
        // The eight parameters come in this order: number, name, x, y, lock flag, ElectricType,
        // type and size. Any other count fails before conversion is tried.
        int v = 8;

        if (c == v) 
        {
            // If ConvertArgs returns false, for example because x is not numeric, the result is
            // Failure and the sheet is not touched.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string num, out string name, out long x, out long y,out bool isLock,out ElectricType lipNumber,out string type, out string size))
            {
                return AddConnectorPinWithNewId(window, num, name, x, y, isLock, lipNumber, type, size, mgr);
            }
            return OperationResult.Failure;
        }
        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;
        int v = 8;

        if (c == v)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string num, out string name, out double x, out double y, out bool isLock, out ElectricType lipNumber, out string type, out string size))
            {
                // x and y both go through the same conversion from the window's current
                // SchematicEnvironment.Unit.
                window.CommandManager.Commands.AddConnectorPin.Exucecute(num, name, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit,x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y), isLock, lipNumber, type, size);
                return true;
            }
            return false;
        }
        return false;
    }

    public OperationResult AddConnectorPinWithNewId(IDataCore window, string num, string name, long x, long y, bool isLock, ElectricType lipNumber, string type, string size, DetailCommandModeManager detailCmd)
    {
        // A new ID is taken on every call, even when the add that follows fails.
        var defaultID = IDManager.Instance.GetUniqueID();
        var id = defaultID;

        if (!window.CommandManager.Commands.AddConnectorPinWithID.Exucecute(id, num, name, x, y, isLock, lipNumber, type, size).IsOprated)
            return OperationResult.Failure;

        return OperationResult.Success;
    }
    
    public override CommandEntryType IsEntryCatetaker(IDataCore window,CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.NotEntry;
    }
    public override string ToString()
    {
        return this.GetType().Name;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled when EqualsAny, called with no modes, returns false for the
        // current mode.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    //状態制限
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            // Every command class here reports ViewerLimit as its limit level.
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
