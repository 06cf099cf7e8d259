/*
 * Routes a double-click style operation to one of several handlers, chosen by the manager's
 * current execute type. The constructor fills a dictionary that maps each handler's CommandType to
 * that handler's Execute28 method. DispatchDetail looks up mgr.CurrentType in that dictionary and
 * invokes the matching method. It returns EndAllOperation instead when DocConfig.IsMarkeyZoom is
 * set or when no handler is registered for the type. Execute dispatches only when the analyzer
 * carries no parameters, while ExecuteAtUnitConsideration fires the window's DoubleClick command
 * instead.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class DetailDispatchCommand : OperationCommand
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
        // Any parameter ends the operation without dispatching: with one argument, for example,
        // mgr is never consulted and EndAllOperation is returned.
        return anal.Parameters.Count == 0 ? DispatchDetail(window, mgr) : OperationResult.EndAllOperation;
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
                // Goes through the window's command manager rather than calling DispatchDetail
                // directly; only the zero-parameter case returns true, and every other count falls
                // through to false.
                window.CommandManager.Commands.DoubleClick.Exucecute();
                return true;
        }
        return false;
    }
    #endregion

    #region 共通領域

    /// <summary>
    /// ダブルクリックでの実装
    /// </summary>
    /// <param name="window">ウィンドウインスタンス</param>
    /// <param name="mgr">詳細操作メソッドクラス</param>
    /// <returns>操作結果</returns>
    public OperationResult DispatchDetail(IDataCore window, DetailCommandModeManager mgr)
    {
        // This check comes before the lookup, so while IsMarkeyZoom is true no handler runs, even
        // one registered for the current type.
        if (window.DocConfig.IsMarkeyZoom) return OperationResult.EndAllOperation;

        // When the current type has no registered handler, the operation ends quietly rather than
        // throwing from the indexer.
        if (ExDic.ContainsKey(mgr.CurrentType))
        {
            return ExDic[mgr.CurrentType].Invoke(window, mgr);
        }

        return OperationResult.EndAllOperation;
     

    }

    /// <summary>
    /// The initializer runs before the constructor body, so the dictionary already exists when the
    /// handlers are added below; it is per instance and is not changed after construction.
    /// </summary>
    private Dictionary<DetailCmdExecuteType, Func<IDataCore, DetailCommandModeManager, OperationResult>> ExDic = new Dictionary<DetailCmdExecuteType, Func<IDataCore, DetailCommandModeManager, OperationResult>>();



    public DetailDispatchCommand()
    {

        // Dictionary.Add throws ArgumentException when a key repeats, so every handler listed here
        // must report a distinct CommandType; adding a handler whose type is already present would
        // break construction.
        new DetailCommandHandler2[]{
            CreateBusHandler.GetInstance(),
            CreateLineHandler.GetInstance(),
            CreatePolygonHandler.GetInstance(),
            SignalWireHandler.Instance(),
            CreateParallelSignalHandler.GetInstance(),
            SelectedEditHandler.Instance()

        }.ToList().ForEach(s => ExDic.Add(s.CommandType, s.Execute28));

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
        // Only a parameterless call may be registered at the caret; any argument yields
        // DenyAtCaret.
        return anal.Parameters.Count == 0 ? CommandEntryType.Permitted : CommandEntryType.DenyAtCaret;
    }
    #endregion

    #region 文字列変換 / 操作可否 / アクセス権限
    /// <summary>
    /// このクラスの文字列変換を行います
    /// </summary>
    /// <returns>文字列</returns>
    public override string ToString() => "ダブルクリック";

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
