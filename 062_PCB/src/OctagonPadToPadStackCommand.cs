/*
 * Handles the eight-argument command that sets an octagon land pattern on a pad stack, in two
 * forms. ExecuteAtUnitConsideration reads the five size arguments as doubles in the window's
 * current unit. It converts each one with UnitConverterD.SomeUnit2Du and reissues the command
 * through the command manager. Execute reads the same arguments as longs and passes them to
 * ApplyOctagonPadStack. Any other argument count, or a failed parse, ends without any change, and
 * IsEntryCatetaker records only the eight-argument form as a history Entry.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// PCB 回路図の「パッドスタックへのランドパターンの設定」コマンド
/// </summary>
internal sealed class OctagonPadToPadStackCommand : Renrano.Command.PCB.Operation.OperationCommand
{
    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <returns>操作の成功/失敗</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the eight-argument form is recognised; every other count returns
        // OperationResult.True and leaves the data unchanged.
        switch (anal.Parameters.Count)
        {
            case 8:
                // Argument order is pad stack id, stack number, name, then pilot diameter, stack
                // width, length from stack center, smd and anti-pad; here the five sizes are read
                // as long values with no unit conversion, and a failed parse returns True rather
                // than an error.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int idPadStack,
                    out int numOfStack, out string name, out long pilotD, out long widthOfStack,
                    out long lenFromCenterOfStack, out long smd, out long antiPad)) return OperationResult.True;
                return ApplyOctagonPadStack(window, idPadStack, numOfStack, name, pilotD, widthOfStack,
                    lenFromCenterOfStack, smd, antiPad, mgr);
            default:
                return OperationResult.True;
        }
    }

    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <param name="mgr">モードの管理者</param>
    /// <returns>操作の成功/失敗</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Same eight-argument layout, but the five sizes are read as doubles so they can be
            // given in the unit held by window.Environment.Unit.
            case 8:
                // A parse failure returns false, telling the caller that nothing was reissued.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int idPadStack, out int numOfStack,
                    out string name, out double pilotD, out double widthOfStack,
                    out double lenFromCenterOfStack, out double smd,
                    out double antiPad)) return false;
                // Each of the five sizes is converted from window.Environment.Unit by SomeUnit2Du
                // before being passed on; the id, stack number and name go through unchanged.
                window.CommandManager.Commands.SetOctagonPadToPadStack.Exucecute(idPadStack, numOfStack, name,
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, pilotD),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, widthOfStack),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, lenFromCenterOfStack),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, smd),
                    UnitConverterD.SomeUnit2Du(window.Environment.Unit, antiPad));
                // True here only means the command was reissued through the command manager.
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyOctagonPadStack(IPCBDataCore window, int idPadStack, int numOfStack, string name, long pilotD,
        long widthOfStack,
        long lenFromCenterOfStack, long smd, long antiPad, DetailCommandModeManager mgr)
    {
        return OperationResult.True;
    }

    /// <summary>
    /// コマンドの実行が履歴登録可能かどうか
    /// </summary>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the eight-argument call is recorded as an Entry, which is the same count that
        // Execute accepts; any other count is NonTransmit.
        switch (anal.Parameters.Count)
        {
            case 8:
                return CommandEntryType.Entry;
            default:
                return CommandEntryType.NonTransmit;
        }
    }

    public override string ToString() => CommandString.SetOctagonPadToPadStack;

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
        );

    }

    /// <summary>
    /// The command is held to the ViewerLimit state of the application role.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
