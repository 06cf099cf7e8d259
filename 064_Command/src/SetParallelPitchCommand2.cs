/*
 * Sets the shared parallel pitch used by signal wire mode from a single parameter. Execute reads
 * that parameter as a whole number already in internal units and stores it directly.
 * ExecuteAtUnitConsideration instead reads it as millimetres, converts it with UnitConverterD and
 * forwards the result to the command manager's SetParallelPitch entry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using static Renrano.Utility.Converter.UnitConverterD;
using static Renrano.Utility.Extension.Object_;

// 配線の線間を設定するコマンド
// パラメーター付きコマンド
// モードステート：
// パラメーター：配線の線間(整数)
internal sealed class SetParallelPitchCommand2 : OperationCommand
{
    #region コマンド本体

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            // The long is stored as it stands; no unit conversion happens on this path.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long p))
            {
                return SetSharedParallelPitch(window, p, mgr);
            }
        }

        return OperationResult.NOP;
    }

    #region WinAPI連携用

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 1)
        {
            // For example, a parameter of 2.5 is taken as 2.5 mm and converted by SomeUnit2Du
            // before forwarding, so the two entry points expect different units for the same
            // command.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double p))
            {
                window.CommandManager.Commands.SetParallelPitch.Exucecute(
                    UnitConverterD.SomeUnit2Du(CUnit.Millimeter, p));
                return true;
            }
        }

        return false;
    }

    #endregion

    #endregion

    public OperationResult SetSharedParallelPitch(IDataCore window, long value, DetailCommandModeManager mgr)
    {
        // Writes the value straight into SignalWireMode.SharedParallelPitch and then returns NOP;
        // no memorizing is started and no view refresh is run here.
        window.SchematicEnvironment.Mode.SignalWireMode.SharedParallelPitch = value;

        return OperationResult.NOP;
    }

    #region オーバーライドプロパティ

    // +++ コマンド履歴格納上の特質 +++ //
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both branches return NoRecord, so the parameter count never changes how this command is
        // classed.
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.NoRecord;
        }

        return CommandEntryType.NoRecord;
    }

    public override string ToString()
    {
        return "set-param-line";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    #endregion
}
