/*
 * Assigns or clears the net name of the selected PCB objects. One parameter sets that name, and no
 * parameter clears the name by writing an empty string. The one-argument ApplyNetName runs inside
 * three nested scopes: a multi-entry section, a section from CreateSectionDisableNetMerge and a
 * ClearanceCache scope. It skips IDs missing from the data dictionary and pad stacks that are
 * neither SMD nor plated, unless the name is being cleared. The zero-argument overload clears
 * every selected ID without those scopes or checks. ExecuteAtUnitConsideration maps the same two
 * counts onto the selection-wide command.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Utility;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

/// <summary>
/// NetNameCommand コマンドを表します。
/// </summary>
internal sealed class NetNameCommand : OperationCommand
{
    /// <summary>
    /// 操作を実行します。
    /// </summary>
    /// <param name="window">PCBデータの操作を可能とする高次インターフェイスを表します。</param>
    /// <param name="anal">コマンドを解析した結果を表します。</param>
    /// <param name="mgr">コマンドモード管理情報を表します。</param>
    /// <returns>実行結果を表すインスタンスを返却します。</returns>
    public override Renrano.Utility.Type.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // One parameter sets a name, and zero parameters clear the names. Any other count, or a
        // failed string conversion, returns Completed without changes.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string parameter00))
                {
                    return this.ApplyNetName(window, parameter00, mgr);
                }

                break;
            case 0:
                return this.ApplyNetName(window, mgr);
        }

        return Renrano.Utility.Type.OperationResult.Completed;
    }

    /// <summary>
    /// 操作を実行します。キャンセル判定が入ります
    /// </summary>
    /// <param name="window">PCBデータの操作を可能とする高次インターフェイスを表します。</param>
    /// <param name="anal">コマンドを解析した結果を表します。</param>
    /// <param name="mgr">コマンドモード管理情報を表します。</param>
    /// <returns>実行結果を表すインスタンスを返却します。</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Unlike the other branches, a failed conversion returns false here directly. With no
        // parameters, the selection-wide command is called without an argument and true is
        // returned.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string parameter00))
                {
                    window.CommandManager.Commands.SetSelectedObjectsNetName.Exucecute(parameter00);
                    return true;
                }

                return false;
            case 0:
                window.CommandManager.Commands.SetSelectedObjectsNetName.Exucecute();
                return true;
        }

        return false;
    }

    /// <summary>
    /// 操作を実行します。
    /// </summary>
    /// <param name="window">PCBデータの操作を可能とする高次インターフェイスを表します。</param>
    /// <param name="value">設定する値を表します。NULLの場合は空値に置き換わります。</param>
    /// <param name="mgr">コマンドモード管理情報を表します。</param>
    /// <returns>実行結果を表すインスタンスを返却します。</returns>
    public Renrano.Utility.Type.OperationResult ApplyNetName(IPCBDataCore window, string value, DetailCommandModeManager mgr)
    {
        // An empty selection skips the edits and the refresh, and Completed is still returned.
        if (window.TempDataManager.SelectedIDs.Count != 0)
        {
            // These three scopes are disposed in reverse order when the block ends, all before
            // Refresh runs below.
            using (window.CreateSection_SheetMultiEntryCommand())
            using (var scope = Renrano.Command.PCB.DetailCommand.DummyNet.Section.CreateSectionDisableNetMerge(window))
            using (ClearanceCache.EnterCacheScope())
            {
                // ToArray takes a snapshot of the selection, so the loop walks a fixed list even
                // if SelectedIDs changes while SetNetName runs.
                foreach (int identity in window.TempDataManager.SelectedIDs.ToArray())
                {
                    // IDs that are selected but missing from the data dictionary are skipped
                    // instead of being looked up.
                    if (window.DataManager.DataDictionary.AllObjectsContainsKey(identity))
                    {
                        AbstractData data = window.DataManager.DataDictionary[identity];
                        // A net name reaches a pad stack only if it is SMD or plated, unless the
                        // name is being emptied. For example, a non-plated, non-SMD pad stack is
                        // skipped when value is "GND" but still gets the empty name. Objects of
                        // every other item type always receive the value.
                        if (!data.ItemType.Equals(PCBItemType.PadStack) || data.GetLayerLength().IsSMD || data.SharedPlated || String_.IsEmpty(value))
                        {
                            window.CommandManager.Commands.SetNetName.Exucecute(identity, value);
                        }
                    }
                }
            }

            window.CommandManager.Commands.Refresh.Exucecute();
        }

        return Renrano.Utility.Type.OperationResult.Completed;
    }

    /// <summary>
    /// 操作を実行します。
    /// </summary>
    /// <param name="window">PCBデータの操作を可能とする高次インターフェイスを表します。</param>
    /// <param name="mgr">コマンドモード管理情報を表します。</param>
    /// <returns>実行結果を表すインスタンスを返却します。</returns>
    public Renrano.Utility.Type.OperationResult ApplyNetName(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Clearing applies to every selected ID without the dictionary or pad-stack checks, and
        // without the net-merge or clearance-cache scopes used by the other overload.
        if (window.TempDataManager.SelectedIDs.Count != 0)
        {
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                foreach (int identity in window.TempDataManager.SelectedIDs.ToArray())
                {
                    window.CommandManager.Commands.SetNetName.Exucecute(identity, string.Empty);
                }
            }

            window.CommandManager.Commands.Refresh.Exucecute();
        }

        return Renrano.Utility.Type.OperationResult.Completed;
    }

    /// <summary>
    /// コマンドの入力履歴管理をするかどうかを判定します。
    /// </summary>
    /// <param name="window">PCBデータの操作を可能とする高次インターフェイスを表します。</param>
    /// <param name="anal">コマンドを解析した結果を表します。</param>
    /// <param name="mgr">コマンドモード管理情報を表します。</param>
    /// <returns>コマンドの入力履歴管理をするかどうかを表す値を返却します。</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Both zero and one parameter count as Entry, because Execute handles both. Any other
        // count is a ParameterError.
        switch (anal.Parameters.Count)
        {
            case 1:
            case 0:
                return CommandEntryType.Entry;
            default:
                return CommandEntryType.ParameterError;
        }
    }

    /// <summary>
    /// 表現形式を取得します。
    /// </summary>
    /// <returns>表現形式をstr parameter (行太さ)の形式で取得します。</returns>
    public override string ToString()
    {
        // Fixed string-table key for the display name.
        return StringTable.GetString(57068);
    }

    /// <summary>
    /// 実行可能か判定します。
    /// </summary>
    /// <param name="window">PCBデータの操作を可能とする高次インターフェイスを表します。</param>
    /// <param name="anal">コマンドを解析した結果を表します。</param>
    /// <param name="mgr">コマンドモード管理情報を表します。</param>
    /// <returns> 実行可能かどうかを表す値を返却します。</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the current mode's DetailCmdExecuteType is tested.
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }

    /// <summary>
    /// コマンドの制限レベルを求めます。
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
