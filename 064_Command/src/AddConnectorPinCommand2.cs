/*
 * Adds a connector pin under a caller-supplied ID. Execute parses nine parameters (id, element,
 * pin, x, y, reverse flag, electric type, con, name) with integer coordinates and calls
 * CreateConnectorPin, which builds the ConnectorPin and adds it to the data manager's object table
 * together with the window's History. ExecuteAtUnitConsideration parses x and y as doubles in the
 * schematic unit, converts them with UnitConverterD.SomeUnit2Du, and routes the values to the
 * AddConnectorPinWithID command rather than adding the pin directly.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using static Renrano.Utility.Type.OperationResult;

internal sealed class AddConnectorPinCommand2 : OperationCommand {
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 9: {
                    // The ID is the first parameter and is read as an int; the coordinates here
                    // are taken as longs with no unit conversion.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string elem, out string pin, out long x, out long y, out bool rev, out ElectricType electype, out string con, out string name)) return OperationResult.Failure;
                    return CreateConnectorPin(window, id, elem, pin, x, y, rev, electype, con, name, mgr);
                }
        }
        return OperationResult.Failure;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 9: {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string elem, out string pin, out double x, out double y, out bool rev, out ElectricType electype, out string con, out string name)) return false;
                    window.CommandManager.Commands.AddConnectorPinWithID.Exucecute(id, elem, pin, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y), rev, electype, con, name);
                    // Returns true as soon as parsing succeeds, whatever AddConnectorPinWithID
                    // returns.
                    return true;
                }
        }
        return false;
    }
    public OperationResult CreateConnectorPin(IDataCore window, int ID, string elem, string pin, long x, long y, bool rev, ElectricType electype, string con, string name, DetailCommandModeManager mgr) {
        // An ID already present in Objects makes the call fail with nothing added, which keeps IDs
        // unique in the table; for example, adding ID 5 twice succeeds the first time and fails
        // the second.
        if (window.DataManager.Objects.ContainsKey(ID)) return OperationResult.Failure;
        // Passing window.History to Add ties this insertion to the window's history.
        window.DataManager.Objects.Add(new ConnectorPin(ID, elem, pin, x, y, rev, electype, con, name), window.History);
        return OperationResult.Success;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // Exactly nine parameters yields ParametereEntry, the same count that Execute accepts; any
        // other count gives NoEntry.
        switch (anal.Parameters.Count) {
            case 9:
                return CommandEntryType.ParametereEntry;
            default:
                return CommandEntryType.NoEntry;
        }
    }
    public override string ToString() {
        return ApplicationTexts.SC_CommandPalette_ADD_CONNECTORPIN_WITH_ID;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit;
}
