/*
 * Places a note under an ID obtained from IDManager, so callers supply only the note's content and
 * geometry. Execute parses ten parameters (name, data, font, size, color, comp, x and y offset,
 * len, wid) as longs where numeric and passes them to CreateAutoIdNote, which forwards them with
 * the new ID to the AddNoteWithID command. ExecuteAtUnitConsideration reads the last four as
 * doubles in the schematic unit, converts each with UnitConverterD.SomeUnit2Du, and calls the
 * AddNote command instead, which takes no ID.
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

/// <summary>
/// NOTE PUT
/// </summary>
internal sealed class AddAutoIdNoteCommand : OperationCommand {
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 10: {
                    // The ten values are read by position, and a failed conversion of any one of
                    // them returns Failure before anything is created.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name, out string data, out string font, out long size, out uint color, out string comp, out long xOff, out long yOff, out long len, out long wid)) return Failure;
                    return CreateAutoIdNote(window, name, data, font, size, color, comp, xOff, yOff, len, wid, mgr);
                }
        }
        return OperationResult.Failure;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 10: {
                    // Only xOff, yOff, len and wid are unit-converted; size stays a long and is
                    // passed through unchanged.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name, out string data, out string font, out long size, out uint color, out string comp, out double xOff, out double yOff, out double len, out double wid)) return false;
                    window.CommandManager.Commands.AddNote.Exucecute(name, data, font, size, color, comp, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, xOff), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, yOff), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, len), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, wid));
                    // Reports true once parsing succeeds, regardless of what AddNote does.
                    return true;
                }
        }
        return false;
    }
    public OperationResult CreateAutoIdNote(IDataCore window, string name, string data, string font, long size, uint color, string comp, long xoff, long yoff, long len, long wid, DetailCommandModeManager mgr) {
        // Unlike CreateNote, this method does no ContainsKey check of its own; Success depends
        // only on IsOprated from AddNoteWithID.
        var ID = IDManager.Instance.GetUniqueID();
        if (!window.CommandManager.Commands.AddNoteWithID.Exucecute(ID, name, data, font, size, color, comp, xoff, yoff, len, wid).IsOprated) return OperationResult.Failure;
        return OperationResult.Success;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // Always NoEntry, whatever the parameter count.
        return CommandEntryType.NoEntry;
    }
    public override string ToString() {
        return ApplicationTexts.SC_CommandPalette_ADD_NOTE;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit;
}
