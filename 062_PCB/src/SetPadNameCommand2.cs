/*
 * Sets the name of a pad stack given its id. ExecuteAtUnitConsideration reads an int id and a
 * string name and reissues them through the command manager's SetPadName command. Execute reads
 * the same pair and passes it to ApplyPadName. Neither argument is a length, so no unit conversion
 * happens, and IsEntryCatetaker records the two-argument form as a history Entry.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;

using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Type;


/// <summary>
/// PCB 回路図の「パッドスタックの名前の設定」コマンド
/// </summary>
internal sealed class SetPadNameCommand2 : Renrano.Command.PCB.Operation.OperationCommand
{
    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <returns>操作の成功/失敗</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a two-argument call is handled; other counts return True with no effect.
        switch (anal.Parameters.Count)
        {
            case 2:
                // The arguments are the pad stack id followed by the new name; a failed parse
                // returns True.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out string name)) return OperationResult.True;
                return ApplyPadName(window, id, name, mgr);
            default:
                return OperationResult.True;
        }
    }

    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <returns>操作の成功/失敗</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // A parse failure returns false so the caller knows the command was not reissued.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out string name))
                {
                    return false;
                }

                // The id and name go to SetPadName unchanged; an empty name gets no special
                // handling at this point.
                window.CommandManager.Commands.SetPadName.Exucecute(id, name);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyPadName(IPCBDataCore window, int id, string name, DetailCommandModeManager mgr)
    {

        return OperationResult.True;
    }

    /// <summary>
    /// コマンドの実行が履歴登録可能かどうか
    /// </summary>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // A two-argument call is recorded as an Entry, the same count that Execute accepts;
            // every other count is NonTransmit.
            case 2:
                return CommandEntryType.Entry;
            default:
                return CommandEntryType.NonTransmit;
        }
    }

    public override string ToString() => CommandString.SetPadName;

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
