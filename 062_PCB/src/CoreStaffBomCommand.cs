/*
 * Exports a core staff BOM for the project that owns the current PCB data, in the command's
 * parameterless form. Execute calls OnlineBom.ExportCoreStaffBom on p.ParentProject itself.
 * ExecuteAtUnitConsideration routes the same request to the command manager's ExportCoreStaffBom
 * entry. Both refuse any parameters, and IsEnable and LimitLevel control when the command is
 * available.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Command.PCB.Operation;
using Renrano.Command.Helper;
using Renrano.Utility.Type;
using Renrano.Data.Memento;

/// <summary>
/// コアスタッフBOM出力
/// </summary>
internal sealed class CoreStaffBomCommand : OperationCommand
{
    #region -- OverridableMethod --

    /// <summary>
    /// 既定の処理
    /// </summary>
    /// <param name="window">SettingWindow</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">モードマネージャー</param>
    /// <returns>処理結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        #region -- 処理分別 --
        // Zero parameters is the only valid form; any parameter makes the command fail before the
        // project is used.
        if (anal.Parameters.Count == 0)
            return ExportCoreStaffBomOnline(window, mgr);
        else
            return OperationResult.Failure;
        #endregion
    }

    /// <summary>
    /// 単位考慮型の処理
    /// </summary>
    /// <param name="window">SettingWindow</param>
    /// <param name="anal">コールクラス</param>
    /// <param name="mgr">モードマネージャー</param>
    /// <returns>処理結果</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The request is handed to the managed ExportCoreStaffBom command, and true is
                // returned once the call is made, without checking what Exucecute yields.
                window.CommandManager.Commands.ExportCoreStaffBom.Exucecute();
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// The exporter works on the owning project reached through p.ParentProject, not on the PCB
    /// data object; the mode manager argument goes unused here.
    /// </summary>
    public OperationResult ExportCoreStaffBomOnline(IPCBDataCore p, DetailCommandModeManager x)
    {
        OnlineBom.ExportCoreStaffBom(p.ParentProject);

        return (OperationResult.Failure);
    }

    /// <summary>
    /// 何処から呼ばれた場合にコマンドエントリを行うか
    /// </summary>
    /// <param name="window">IPCBDataCore</param>
    /// <param name="anal">コールクラス</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <returns>考慮事項を含んだ判別結果</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        // The result is None for every call, regardless of the parameter count.
        return CommandEntryType.None;
    }

    /// <summary>
    /// OverrideableToString()関数
    /// </summary>
    /// <returns>文字列表記</returns>
    public override string ToString()
    {
        return "logOut_CS";
    }

    /// <summary>
    /// 使用可能な状態にあるかどうかを返します
    /// </summary>
    /// <param name="window">SettingWindow</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">モードマネージャー</param>
    /// <returns>bool</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only while the current mode's DetailCmdExecuteType does not satisfy EqualsAny().
        return (!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }
    #endregion

    /// <summary>
    /// 利用可能条件
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
