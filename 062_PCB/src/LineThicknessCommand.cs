/*
 * Sets the line thickness of the selected PCB objects from a single command parameter. Execute
 * reads the parameter as a long already in D-Unit and passes it to ApplyLineThickness.
 * ApplyLineThickness issues one SetLineThickness per selected ID inside a multi-entry section,
 * then refreshes. ExecuteAtUnitConsideration reads a double in the environment's current unit,
 * converts it to D-Unit and makes a single selection-wide call. The remaining members tell the
 * command framework how the command is recorded, enabled and shown.
 */
using System;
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
/// LineThicknessCommand コマンドを表します。
/// </summary>
internal sealed class LineThicknessCommand : OperationCommand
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
        // Only exactly one parameter is handled. Any other count, or a parameter that does not
        // convert to long, falls through to Completed with nothing changed, so the result alone
        // does not show that the input was ignored.
        switch (anal.Parameters.Count)
        {
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long parameter00))
                {
                    return this.ApplyLineThickness(window, parameter00, mgr);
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
                // Unlike Execute, the value is read as a double in the user's current unit, and
                // SomeUnit2Du converts it to D-Unit before the selection-wide command gets it.
                // True means that command was issued; false means the count or the conversion
                // failed.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double parameter00))
                {
                    window.CommandManager.Commands.SetSelectedObjectsLineThickness.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, parameter00));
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
    /// <param name="value">設定する値を表します。(D-Unit単位)</param>
    /// <param name="mgr">コマンドモード管理情報を表します。</param>
    /// <returns>実行結果を表すインスタンスを返却します。</returns>
    public Renrano.Utility.Type.OperationResult ApplyLineThickness(IPCBDataCore window, long value, DetailCommandModeManager mgr)
    {
        // With an empty selection nothing is set and no refresh runs, yet Completed is still
        // returned.
        if (window.TempDataManager.SelectedIDs.Count != 0)
        {
            // The per-object edits run inside this disposable section, which is closed before
            // Refresh runs below.
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                foreach (int identity in window.TempDataManager.SelectedIDs)
                {
                    window.CommandManager.Commands.SetLineThickness.Exucecute(identity, value);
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
        // Only the parameter count is checked, not whether it converts, so a single non-numeric
        // argument still gets Entry although Execute then changes nothing.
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
        // The display text is a string-table entry looked up by a fixed key.
        return StringTable.GetString(57170);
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
        // Enablement depends only on the current mode's DetailCmdExecuteType; the window and the
        // parsed parameters are not consulted.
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
