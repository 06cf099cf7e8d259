/*
 * Sets the line type of the selected PCB objects from a single parameter that converts to a
 * LineType. Execute parses it and calls ApplyLineType, which issues one SetLineType per selected
 * ID inside a multi-entry section and then refreshes. ExecuteAtUnitConsideration parses the same
 * LineType and hands it to a single selection-wide command. A line type is not a length, so
 * neither path does any unit conversion. The other overrides report entry handling, enablement,
 * display text and limit level.
 */
using System;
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
/// LineTypeCommand2 コマンドを表します。
/// </summary>
internal sealed class LineTypeCommand2 : OperationCommand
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
        // A count other than one, or a parameter that does not convert to LineType, reaches
        // Completed without any change.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType parameter00))
                {
                    return this.ApplyLineType(window, parameter00, mgr);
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
                // The parameter is parsed exactly as in Execute, with no unit step. True reports
                // that SetSelectedObjectsLineType was issued, and false reports a wrong count or a
                // failed conversion.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType parameter00))
                {
                    window.CommandManager.Commands.SetSelectedObjectsLineType.Exucecute(parameter00);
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
    /// <param name="value">設定する値を表します。</param>
    /// <param name="mgr">コマンドモード管理情報を表します。</param>
    /// <returns>実行結果を表すインスタンスを返却します。</returns>
    public Renrano.Utility.Type.OperationResult ApplyLineType(IPCBDataCore window, LineType value, DetailCommandModeManager mgr)
    {
        // An empty selection skips both the edits and the refresh but still returns Completed.
        if (window.TempDataManager.SelectedIDs.Count != 0)
        {
            // Each SetLineType call happens while this section is open; it is disposed before
            // Refresh, so the refresh follows the last edit.
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                foreach (int identity in window.TempDataManager.SelectedIDs)
                {
                    window.CommandManager.Commands.SetLineType.Exucecute(identity, value);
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
        // Entry depends on the parameter count alone. An argument that later fails LineType
        // conversion is still recorded as Entry.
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
        // Returns a string-table entry under a fixed key.
        return StringTable.GetString(57010);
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
        // Only the current mode's DetailCmdExecuteType decides enablement. Selection and
        // parameters play no part.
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
