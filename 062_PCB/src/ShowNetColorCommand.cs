/*
 * Toggles the VisibleNetColorPCB display setting in the PCB design settings from a single boolean
 * parameter. Execute converts that one value and calls ApplyVisibleNetColor, which writes the
 * setting and issues Refresh. ExecuteAtUnitConsideration sends the value to
 * SetIsApplyingNetColorToRouteCopper instead. No data object key is involved.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ShowNetColorCommand : OperationCommand
{
    /// <summary>
    /// 正常系実行コマンド
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one parameter is expected. Any other count, or a value that does not convert to
        // bool, returns Success with no change.
        switch (anal.Parameters.Count)
        {
            // WhetherApplyingNetColorToCopper WhetherApplyingNetColor
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var bWhetherApplyingNetColorToCopper))
                    return OperationResult.Success;
                return ApplyVisibleNetColor(window, bWhetherApplyingNetColorToCopper, mgr);

            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// 単位系任意実行コマンド
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // False signals an unsupported count or a failed conversion; true follows the forwarded
        // call.
        switch (anal.Parameters.Count)
        {
            // WhetherApplyingNetColorToCopper WhetherApplyingNetColor
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var bWhetherApplyingNetColorToCopper))
                    return false;
                window.CommandManager.Commands.SetIsApplyingNetColorToRouteCopper.Exucecute(bWhetherApplyingNetColorToCopper);

                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// WhetherApplyingNetColorToCopper WhetherApplyingNetColor実行コマンド
    /// </summary>
    public OperationResult ApplyVisibleNetColor(IPCBDataCore wnd, bool bWhetherApplyingNetColorToCopper, DetailCommandModeManager mgr)
    {
        // The setting lives on the window's environment rather than on a data object, and no
        // BeginMemorizing call precedes the write here.
        var setting = wnd.Environment.PCBDesignSetting;
        setting.VisibleNetColorPCB = bWhetherApplyingNetColorToCopper;
        // Refresh is issued only after the setting has been written.
        wnd.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    /// <summary>
    /// コマンドの入力履歴を保存するかどうか
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count falls to default, so this command is never stored as an entry.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.Unnecessary;
        }
    }

    #region Operation Commander

    public override string ToString() => "WHETHERNETCOLOR";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    /// <summary>
    /// ユーザー権限（必要）
    /// </summary>
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel =>
        Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;

    #endregion Operation Commander
}
