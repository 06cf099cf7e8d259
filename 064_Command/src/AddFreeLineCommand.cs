/*
 * Adds a free line under an explicit ID. Execute parses five parameters (ID, line type, width,
 * plus position, text) and calls CreateFreeLine, which rejects an ID already in the data manager's
 * Objects and otherwise adds a new FreeLine together with the window's History.
 * ExecuteAtUnitConsideration takes the length as a double in the schematic unit, converts it with
 * UnitConverterD.SomeUnit2Du, and hands it to the AddFreeLineWithID command.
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

internal sealed class AddFreeLineCommand : OperationCommand {
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 5: {
                    // The ID comes first, ahead of the four values that the auto-ID variant takes.
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out LineType lineType, out uint width, out long plus, out string text)) return Failure;
                    return CreateFreeLine(window, ID, lineType, width, plus, text, mgr);
                }
        }
        return OperationResult.Failure;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 5: {
                    if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int ID, out LineType lineType, out uint width, out double length, out string text)) return false;
                    window.CommandManager.Commands.AddFreeLineWithID.Exucecute(ID, lineType, width, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, length), text);
                    // Reports true after parsing even if AddFreeLineWithID does not operate.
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
    public OperationResult CreateFreeLine(IDataCore window, int ID, LineType lineType, uint width, long plus, string text, DetailCommandModeManager mgr) {
        // A duplicate ID fails before any FreeLine is built, so Add is never called and History
        // receives nothing.
        if (window.DataManager.Objects.ContainsKey(ID)) return Failure;
        window.DataManager.Objects.Add(new FreeLine(ID, lineType, width, plus, text), window.History);
        return Success;
    }
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // ParametereEntry is returned only for the five-parameter form that Execute accepts; every
        // other count gives NoEntry.
        switch (anal.Parameters.Count) {
            case 5:
                return CommandEntryType.ParametereEntry;
            default:
                return CommandEntryType.NoEntry;
        }
    }
    public override string ToString() {
        return ApplicationTexts.SC_CommandPalette_FREE_LINE_TITLE_WITH_ID;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit | LimitStateType.ViewerLimit | LimitStateType.ViewerLimit;
}
