/*
 * Turns snapping to objects on or off. ExecuteAtUnitConsideration reads one bool and reissues it
 * through the command manager's SetObjectSnapEnable command. Execute reads the same bool, and
 * ApplySnapToObject stores it in AbstractConfig.PCBDrawSettingConfig.IsSnapToObject.
 * IsEntryCatetaker marks the one-argument form as Transmittable.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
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
/// PCB 回路図の「オブジェクトへのスナップ可否状態の設定」コマンド
/// </summary>
internal sealed class SnapToObjectCommand : Renrano.Command.PCB.Operation.OperationCommand
{
    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <returns>操作の成功/失敗</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Exactly one bool argument is expected; any other count, or a value that does not
            // parse as a bool, returns True and leaves the setting as it was.
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool snap)) return OperationResult.True;
                return ApplySnapToObject(window, snap, mgr);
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
            case 1:
                // A parse failure returns false, so nothing is reissued.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool snap)) return false;
                // The bool is passed on unchanged, since it needs no unit conversion.
                window.CommandManager.Commands.SetObjectSnapEnable.Exucecute(snap);
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplySnapToObject(IPCBDataCore window, bool snap, DetailCommandModeManager mgr)
    {
        // The flag is written straight to the shared draw-setting configuration; no memento or
        // history step is made here.
        AbstractConfig.PCBDrawSettingConfig.IsSnapToObject = snap;
        return OperationResult.True;
    }

    /// <summary>
    /// コマンドの実行が履歴登録可能かどうか
    /// </summary>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // One argument gives Transmittable, the same count that Execute accepts; every other count
        // gives NonTransmit.
        return anal.Parameters.Count == 1 ? CommandEntryType.Transmittable : CommandEntryType.NonTransmit;
    }

    public override string ToString() => CommandString.SetObjectSnapEnable;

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
