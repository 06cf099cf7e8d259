/*
 * Creates a free line whose ID is drawn from IDManager rather than supplied by the caller. Execute
 * parses four parameters (line type, width, plus position, text) and passes them to
 * CreateAutoIdFreeLine, which forwards them with the new ID to the AddFreeLineWithID command.
 * ExecuteAtUnitConsideration reads the length as a double in the schematic's current unit,
 * converts it with UnitConverterD.SomeUnit2Du, and hands the values to the AddFreeLine command.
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

internal sealed class AddAutoIdFreeLineCommand : OperationCommand {
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // Only exactly four parameters are handled; any other count falls through to Failure.
        switch (anal.Parameters.Count) {
            case 4: {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType, out uint width, out long plus, out string text)) return OperationResult.Failure;
                    return CreateAutoIdFreeLine(window, lineType, width, plus, text, mgr);
                }
        }
        return OperationResult.Failure;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 4: {
                    // These are the same four positional parameters as Execute, but the third is
                    // read as a double so that a value in the display unit can be given before
                    // conversion.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType, out uint width, out double length, out string text)) return false;
                    window.CommandManager.Commands.AddFreeLine.Exucecute(lineType, width, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, length), text);
                    // Returns true whenever parsing succeeds; the result of AddFreeLine is not
                    // inspected here.
                    return true;
                }
        }
        return false;
    }
    /// <summary>
    /// 追加
    /// </summary>
    /// <param name="lineType">Line type</param>
    /// <param name="plus">その時点での終点+位置</param>
    public OperationResult CreateAutoIdFreeLine(IDataCore window, LineType lineType, uint width, long plus, string text, DetailCommandModeManager mgr) {
        // A fresh ID is fetched on every call, so two calls with identical arguments still target
        // different IDs; the result is Success only when AddFreeLineWithID reports IsOprated.
        var ID = IDManager.Instance.GetUniqueID();
        if (!window.CommandManager.Commands.AddFreeLineWithID.Exucecute(ID, lineType, width, plus, text).IsOprated) return OperationResult.Failure;
        return OperationResult.Success;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return CommandEntryType.NoEntry;
    }
    public override string ToString() {
        return ApplicationTexts.SC_CommandPalette_FREE_LINE_TITLE;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // The command is enabled only while EqualsAny on the current mode's DetailCmdExecuteType
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit;
}
