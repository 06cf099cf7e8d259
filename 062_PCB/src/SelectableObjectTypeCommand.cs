/*
 * Sets whether one object type can be selected in the PCB select filter.
 * ExecuteAtUnitConsideration reads a ulong type and a bool and reissues them through the command
 * manager's SetObjectFilter command, with no unit conversion since neither value is a length.
 * Execute reads the same pair and calls ApplySelectableObjectType. That method writes the value to
 * AbstractConfig.PCBSelectFilterConfig together with the command manager's current type. Every
 * call is marked NonTransmit for history.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// PCB 回路図の「オブジェクトのフィルタの設定」コマンド（操作として公開）
/// </summary>
internal sealed class SelectableObjectTypeCommand : Renrano.Command.PCB.Operation.OperationCommand
{
    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <param name="mgr">コマンドモードの管理者</param>
    /// <returns>操作の成功/失敗</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Only a two-argument call does anything; other counts return True.
            case 2:
                // The arguments are the object type, then whether it can be selected; a failed
                // parse returns True and the filter is left as it was.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ulong type, out bool value)) return OperationResult.True;
                return ApplySelectableObjectType(window, type, value, mgr);
            default:
                return OperationResult.True;
        }
    }

    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <param name="mgr">コマンドモードの管理者</param>
    /// <returns>操作の成功/失敗</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // A parse failure returns false so the caller can tell the command was not
                // reissued.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out ulong type, out bool value)) return false;
                window.CommandManager.Commands.SetObjectFilter.Exucecute(type, value);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplySelectableObjectType(IPCBDataCore window, ulong type, bool value,
        DetailCommandModeManager mgr)
    {
        // The command manager's CurrentType is passed along with the object type, so the setting
        // is made for that current type, and it goes to shared configuration rather than to the
        // document's data.
        AbstractConfig.PCBSelectFilterConfig.SetCanSelectObjectType(window.CommandManager.CurrentType, type, value);
        return OperationResult.True;
    }

    /// <summary>
    /// コマンドの実行が履歴登録可能かどうか
    /// </summary>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        // The argument count is read but not used: every call gives NonTransmit, so a filter
        // change is never recorded as a history entry.
        return CommandEntryType.NonTransmit;
    }

    public override string ToString() => CommandString.SetObjectFilter;

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
        );

    }

    /// <summary>
    /// Unlike the ViewerLimit used by the other commands here, this command's limit level is None.
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
