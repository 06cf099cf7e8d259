/*
 * Sets the outline thickness of the selected PCB objects from one length parameter. Execute treats
 * the value as a long already in D-Unit and calls ApplyOutlineThickness. ApplyOutlineThickness
 * issues SetOutlineThickness for a snapshot of the selected IDs inside a multi-entry section, then
 * refreshes. ExecuteAtUnitConsideration treats the value as a double in the environment's unit,
 * converts it with SomeUnit2Du and issues SetSelectedObjectsOutlineThickness once. The other
 * overrides give entry type, enablement, display text and limit level.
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
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;

/// <summary>
/// OutlineThicknessCommand コマンドを表します。
/// </summary>
internal sealed class OutlineThicknessCommand : OperationCommand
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
        // A count other than one, or a value that fails long conversion, leaves the objects
        // untouched and still returns Completed.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long parameter00))
                {
                    return this.ApplyOutlineThickness(window, parameter00, mgr);
                }

                break;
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
        switch (anal.Parameters.Count)
        {
            case 1:
                // The double is in the current display unit and is converted to D-Unit before the
                // selection-wide command. False means no command was issued because the count or
                // the conversion was wrong.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double parameter00))
                {
                    window.CommandManager.Commands.SetSelectedObjectsOutlineThickness.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, parameter00));
                    return true;
                }

                break;
        }

        return false;
    }

    /// <summary>
    /// 操作を実行します。
    /// </summary>
    /// <param name="window">PCBデータの操作を可能とする高次インターフェイスを表します。</param>
    /// <param name="value">新しく設定する値を表します。</param>
    /// <param name="mgr">コマンドモード管理情報を表します。</param>
    /// <returns>実行結果を表すインスタンスを返却します。</returns>
    public Renrano.Utility.Type.OperationResult ApplyOutlineThickness(IPCBDataCore window, long value, DetailCommandModeManager mgr)
    {
        // An empty selection produces no edits and no refresh, but the method still returns
        // Completed.
        if (window.TempDataManager.SelectedIDs.Count != 0)
        {
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // The selection is copied with ToArray, so the loop iterates a fixed snapshot even
                // if SelectedIDs changes during SetOutlineThickness.
                foreach (int identity in window.TempDataManager.SelectedIDs.ToArray())
                {
                    window.CommandManager.Commands.SetOutlineThickness.Exucecute(identity, value);
                }
            }

            // Refresh is requested only after the section above has been disposed, so it follows
            // every per-object edit.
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
        // The decision looks only at the count; one unparsable argument still gives Entry.
        if (anal.Parameters.Count == 1)
        {
            return CommandEntryType.Entry;
        }

        return CommandEntryType.ParameterError;
    }

    /// <summary>
    /// 表現形式を取得します。
    /// </summary>
    /// <returns>表現形式をstr parameter (行太さ)の形式で取得します。</returns>
    public override string ToString()
    {
        // Display name looked up in the string table by a fixed key.
        return StringTable.GetString(56875);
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
        // Enablement depends only on the current mode's DetailCmdExecuteType and ignores the
        // parameters and the selection.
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
