/*
 * Opens the library inspector dialog, passing it the window's ParentWindow. Execute does this
 * directly for parameterless calls and returns Success without checking the dialog.
 * ExecuteAtUnitConsideration instead dispatches through the LibraryInspector command of the
 * command manager and reports true. Any parameter makes both entry points decline.
 * IsEntryCatetaker reports EntryNone for every parameter count.
 */
using Renrano.Utility.Const;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Command;

/// <summary>
/// ライブラリインスペクタを開く
/// </summary>
sealed class LibraryInspectorCommand : OperationCommand
{
    /// <summary>
    /// 最大レベルを取得する
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// パラメータの数を判定して、管理コマンドならtrueを返す
    /// </summary>
    /// <param name="window">PCBDataCore</param>
    /// <param name="anal">解析結果</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// エントリー類を生成するか？
    /// </summary>
    /// <param name="window">PCBDataCore</param>
    /// <param name="anal">解析結果</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;

        return CommandEntryType.EntryNone;
    }

    /// <summary>
    /// PCB編集、エディットモード用実行メソッド
    /// </summary>
    /// <returns>実処理</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes the command fail without opening the inspector.
        if (anal.Parameters.Count == 0)
        {
            return OpenLibraryInspector(window, mgr);
        }
        else
        {
            return OperationResult.Fail;
        }
    }

    /// <summary>
    /// 名前を指定したコマンドを実行する
    /// </summary>
    /// <param name="window">PCBDataCore</param>
    /// <param name="anal">解析済みコマンド</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <returns>管理コマンドが見つかり、且つ実行されたならtrue</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;

        // True means the managed command was dispatched; with parameters nothing runs and false is
        // returned.
        if (cnt == 0)
        {
            // ライブラリインスペクタ
            window.CommandManager.Commands.LibraryInspector.Exucecute();

            return true;
        }

        return false;
    }

    #region LibraryInspectorProperty
    /// <summary>
    /// ライブラリインスペクタを開く
    /// </summary>
    public OperationResult OpenLibraryInspector(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The dialog receives the parent window rather than the PCB data core itself.
        RenranoModule.UIDialog.LibraryInspectorDialog_DoOpen(window.ParentWindow);

        return OperationResult.Success;
    }
    #endregion

    /// <summary>
    /// ToStringのオーバーライド
    /// </summary>
    /// <returns>検索しやすい任意の文字列</returns>
    public override string ToString()
    {
        // The search string comes from string table entry 63389.
        return StringTable.GetString(63389);
    }
}
