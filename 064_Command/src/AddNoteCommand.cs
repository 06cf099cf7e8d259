/*
 * Adds a note under a caller-supplied ID. Execute parses eleven parameters (ID, name, data, font,
 * size, color, comp, x and y offset, len, wid) and calls CreateNote, which refuses an ID already
 * in Objects and otherwise builds a Note and adds it with the window's History.
 * ExecuteAtUnitConsideration parses the offsets and sizes as doubles in the schematic unit,
 * converts each with UnitConverterD.SomeUnit2Du, and sends them to the AddNoteWithID command.
 * AddAutoIdNoteCommand reaches the same command after picking its own ID.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using static Renrano.Utility.Type.OperationResult;

/// <summary>
/// AddNoteWithID operation command(id,name,data,font,size,color,comp,xoffset,yoffset,len,wid)
/// </summary>
internal sealed class AddNoteCommand : OperationCommand {
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 11: {
                    // Values are read by position; a single failed conversion ends the call with
                    // Failure and nothing is added.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out string name, out string data, out string font, out long size, out uint color, out string comp, out long xOff, out long yOff, out long len, out long wid)) return OperationResult.Failure;
                    return CreateNote(window, ID, name, data, font, size, color, comp, xOff, yOff, len, wid, mgr);
                }
        }
        return OperationResult.Failure;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 11: {
                    // size is still a long here and is not converted; only xOff, yOff, len and wid
                    // go through SomeUnit2Du.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out string name, out string data, out string font, out long size, out uint color, out string comp, out double xOff, out double yOff, out double len, out double wid)) return false;
                    window.CommandManager.Commands.AddNoteWithID.Exucecute(ID, name, data, font, size, color, comp, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, xOff), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, yOff), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, len), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, wid));
                    return true;
                }
        }
        return false;
    }
    public OperationResult CreateNote(IDataCore window, int ID, string name, string data, string font, long size, uint color, string comp, long xOff, long yOff, long len, long wid, DetailCommandModeManager mgr) {
        // An existing ID fails the call, so a repeated ID never replaces an object that is already
        // stored.
        if (window.DataManager.Objects.ContainsKey(ID)) return Failure;
        // The Note constructor gets fixed values for the settings that are not exposed as
        // parameters: four false flags, LeftBottom alignment, and true both before and after
        // color, so every note created here shares these settings.
        window.DataManager.Objects.Add(new Note(ID, name, data, font, size, false, false, false, false, Renrano.Type.Align.LeftBottom, true, color, true, comp, xOff, yOff, len, wid), window.History);
        return Success;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // ParametereEntry is returned only for eleven parameters, the count that Execute handles.
        switch (anal.Parameters.Count) {
            case 11:
                return CommandEntryType.ParametereEntry;
            default:
                return CommandEntryType.NoEntry;
        }
    }
    public override string ToString() {
        return ApplicationTexts.SC_CommandPalette_ADD_NOTEWITHID;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit;
}
