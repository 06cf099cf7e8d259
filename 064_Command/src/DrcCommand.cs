/*
 * Starts a design rule check, but only when the active document is a schematic or a device block.
 * Execute runs RunDrc only with zero parameters, while ExecuteAtUnitConsideration fires the
 * window's DRC command instead. RunDrc issues the project's DRC command and activates the
 * ErrorListWindow palette. It then runs Refresh on every sheet of the project and finally marks
 * the project's error dictionary identifier as dirty. Caret entry is always refused.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

internal sealed class DrcCommand : OperationCommand
{
    #region 実行
    /// <summary>
    /// システムバー, スクリプト等からの実行を行います
    /// </summary>
    /// <param name="window">ウィンドウインスタンス</param>
    /// <param name="anal">解析インスタンス</param>
    /// <param name="mgr">操作クラス</param>
    /// <returns>操作の実行結果</returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // With one or more parameters no check runs, and the result is EndAllOperation.
        return anal.Parameters.Count == 0 ? RunDrc(window, mgr) : OperationResult.EndAllOperation;
    }

    /// <summary>
    /// 単位を考慮する必要のある場所での実行を行います
    /// </summary>
    /// <param name="window">ウィンドウインスタンス</param>
    /// <param name="anal">解析インスタンス</param>
    /// <param name="mgr">操作クラス</param>
    /// <returns>実行成否</returns>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Issues the window's own DRC command instead of RunDrc, so the document-type test
                // below is not applied on this path; only a zero-parameter call returns true.
                window.CommandManager.Commands.DRC.Exucecute();
                return true;
        }
        return false;
    }
    #endregion

    #region 共通領域

    /// <summary>
    /// キャレットのDRCを行う
    /// </summary>
    /// <param name="window">ウィンドウインスタンス</param>
    /// <param name="mgr">詳細操作メソッドクラス</param>
    /// <returns>操作結果</returns>
    public OperationResult RunDrc(IDataCore window, DetailCommandModeManager mgr)
    {
        // Any other document type ends at once, skipping the check, the sheet refreshes and the
        // dirty flag that follow.
        if (window.ActiveDocument.DocumentType.Equals(EditType.Schematic) || window.ActiveDocument.DocumentType.Equals(EditType.DeviceBlock))
        {
            // Uses the parent project's DRC command, not the window's, and then activates the
            // error list palette.
            window.ParentProject.Commands.DRC.Exucecute();
            window.ParentWindow.ActivatePalette("ErrorListWindow", true);
        }
        else
        {
            return OperationResult.EndAllOperation;
        }
        // Each sheet's Refresh command runs only after the DRC command has been issued.
        foreach(var smart in window.ParentProject.Sheets)
        {
            smart.CommandManager.Commands.Refresh.Exucecute();
        }
        // Set after all refreshes. Both branches return EndAllOperation, so a caller cannot tell
        // from the result whether a check ran.
        window.ParentProject.Project.SetIsDirtyErrorDictionaryIdentifier(true);
        return OperationResult.EndAllOperation;
    }

    #endregion

    #region エントリ
    /// <summary>
    /// キャレットに登録が可能か検査を行います
    /// </summary>
    /// <param name="window">ウィンドウインスタンス</param>
    /// <param name="anal">解析インスタンス</param>
    /// <param name="mgr">操作クラス</param>
    /// <returns>独立してエントリーが可能か否か</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Unlike the parameter test in the other commands, caret entry is denied here regardless
        // of the arguments.
        return CommandEntryType.DenyAtCaret;
    }
    #endregion

    #region 文字列変換 / 操作可否 / アクセス権限
    /// <summary>
    /// このクラスの文字列変換を行います
    /// </summary>
    /// <returns>文字列</returns>
    public override string ToString() => "DRC開始";

    /// <summary>
    /// コマンドの実行が可能か
    /// </summary>
    /// <param name="window">ウィンドウインスタンス</param>
    /// <param name="anal">解析インスタンス</param>
    /// <param name="mgr">操作クラス</param>
    /// <returns>状態結果</returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    /// <summary>
    /// コマンドのアクセス権が得られるか
    /// </summary>
    /// <returns>状態結果</returns>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    #endregion
}
