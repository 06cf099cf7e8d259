/*
 * Sets the shared pad-swap ID string on one object. ExecuteAtUnitConsideration reads an int id and
 * a string value and reissues them through the command manager's SetPadSwapID command. Execute
 * reads the same pair, and ApplyPadSwapId writes the value to the object after handing that object
 * to the window's history. Unknown ids and wrong argument counts change nothing, and
 * IsEntryCatetaker records the two-argument form as an Entry.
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
/// PCB 回路図の「パッドスタックのNo入れ替え可能IDの設定」コマンド
/// </summary>
internal sealed class SetPadSwapIdCommand : Renrano.Command.PCB.Operation.OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Only two arguments, the object id and then the swap ID string, are accepted; a
            // failed parse returns True with no change.
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out string value)) return OperationResult.True;

                return ApplyPadSwapId(window, id, value, mgr);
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
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                    out int id, out string value)) return false;

                // Both values are passed on unchanged, since neither is a length needing unit
                // conversion.
                window.CommandManager.Commands.SetPadSwapID.Exucecute(id, value);
                return true;
            default:
                return false;
        }
    }
    public OperationResult ApplyPadSwapId(IPCBDataCore window, int id, string value, DetailCommandModeManager mgr)
    {
        // The id is checked with AllObjectsContainsKey before the indexer is used; a missing id
        // returns True without touching history or data.
        bool isExists = window.DataManager.DataDictionary.AllObjectsContainsKey(id);
        if (!isExists)
        {
            return OperationResult.True;
        }
        AbstractData data = window.DataManager.DataDictionary[id];
        // BeginMemorizing on window.History is called before SharedPadSwapID changes, so the
        // history sees the object while it still holds the old value.
        data.BeginMemorizing(window, window.History, false);
        // The value is stored exactly as given, so an empty string is written like any other
        // value.
        data.SharedPadSwapID = value;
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
            // other counts are NonTransmit.
            case 2:
                return CommandEntryType.Entry;
            default:
                return CommandEntryType.NonTransmit;
        }
    }
    public override string ToString() => CommandString.SetPadSwapID;

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
        );
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
