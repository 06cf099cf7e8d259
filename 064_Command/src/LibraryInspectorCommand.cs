using Renrano.Command.Schematic.Operation;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data.Memento;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using static System.LM;
using Renrano.Data.Interface;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;

/// <summary>
/// プロジェクト単位コマンド「LibraryInspectorコマンド」
/// </summary>
class LibraryInspectorCommand : OperationCommand
{
    /// <summary>
    /// コマンド実行
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the bare command, with no arguments, opens the dialog; any argument makes the
        // command fail rather than being ignored.
        if (anal.Parameters.Count == 0)
        {
            //ダイアログを開く
            return OpenLibraryInspector(window, mgr);
        }

        // Reached whenever one or more arguments were given, so a stray parameter is reported as a
        // failure.
        return OperationResult.Failed;
    }

    /// <summary>
    /// リンクコマンド
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>実行結果</returns>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the no-argument form is forwarded to the command manager; every other count returns
        // false so the caller can treat it as unhandled.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.LibraryInspector.Exucecute(); //リンクコマンドを必要とする場合
                return true;
        }
        return false;
    }

    /// <summary>
    /// ライブラリインスペクターを開く
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>実行結果</returns>
    public OperationResult OpenLibraryInspector(IDataCore window, DetailCommandModeManager mgr)
    {
        // The dialog is opened on the parent window, so it belongs to that window rather than to
        // the current sheet.
        Renrano.Interface.RenranoModule.UIDialog.LibraryInspectorDialog_DoOpen(window.ParentWindow);

        // Success is reported once the open call returns; nothing here checks what the user does
        // in the dialog.
        return OperationResult.Succeeded;
    }

    /// <summary>
    /// エントリーコマンド判定
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>エントリーコマンド</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The argument count is read but not used; every call is classed as a detail command.
        var param = anal.Parameters.Count;
        return CommandEntryType.DetailCommand;
    }

    /// <summary>
    /// コマンド名称
    /// </summary>
    /// <returns>コマンド名称</returns>
    public override string ToString() => "ライブラリインスペクター";

    /// <summary>
    /// コマンドが有効かどうか
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>有効かどうか</returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    /// <summary>
    /// プロジェクト階層状態の操作を制限するレベル
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
