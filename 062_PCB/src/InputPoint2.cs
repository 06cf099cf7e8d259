/*
 * Holds two commands. InputPointCommand opens the coordinate input dialog for the window when
 * called with no parameters. InsertPathPointCommand inserts a vertex at a given index into an
 * object's point lists. Its Execute takes ID, index and coordinates as long values and applies
 * them as given. Its ExecuteAtUnitConsideration reads the coordinates as doubles in the window's
 * unit, converts them and dispatches through the InsertPoint command. An insert starts a history
 * record with BeginMemorizing before it changes any list.
 */
using Renrano.Utility;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Core;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Command;

/// <summary>
/// 座標入力ダイアログを開く
/// </summary>
sealed class InputPointCommand : OperationCommand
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

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes the command fail without opening the dialog.
        if (anal.Parameters.Count == 0)
        {
            return OpenInputPointDialog(window, mgr);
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

        if (cnt == 0)
        {
            window.CommandManager.Commands.InputPoint.Exucecute();

            return true;
        }

        return false;
    }

    public OperationResult OpenInputPointDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        RenranoModule.UIDialog.InputPointDialog_DoOpen(window);

        // Success is returned as soon as InputPointDialog_DoOpen returns; nothing from the dialog
        // is checked.
        return OperationResult.Success;
    }

    /// <summary>
    /// ToStringのオーバーライド
    /// </summary>
    /// <returns>検索しやすい任意の文字列</returns>
    public override string ToString()
    {
        return StringTable.GetString(63396);
    }
}

/// <summary>
/// Pathの中間に頂点を挿入する
/// </summary>
sealed class InsertPathPointCommand : OperationCommand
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

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;

        // Exactly four parameters are required, in the order ID, index, X, Y; any other count
        // fails.
        if (cnt != 4)
        {
            return OperationResult.Fail;
        }

        // Coordinates are parsed as long here and used with no unit conversion. A parse failure of
        // any argument fails the command.
        if (!ParameterConverter.Instance.ConvertArgs<int, int, long, long>(anal.Parameters, out int id, out int index, out long x, out long y))
        {
            return OperationResult.Fail;
        }

        return InsertPathPoint(window, id, index, x, y, mgr);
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

        // Coordinates here are doubles in window.Environment.Unit. UnitConverterD.SomeUnit2Du
        // converts them before InsertPoint runs. If the count is wrong or parsing fails, nothing
        // runs and false is returned.
        if (cnt == 4)
        {
            int id, index;
            double x, y;

            if (ParameterConverter.Instance.ConvertArgs<int, int, double, double>(anal.Parameters, out id, out index, out x, out y))
            {
                window.CommandManager.Commands.InsertPoint
                    .Exucecute(id, index
                    , UnitConverterD.SomeUnit2Du(window.Environment.Unit, x)
                    , UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));

                return true;
            }
        }

        return false;
    }

    #region InsertPathPointProperty
    /// <summary>
    /// Pathの中間に頂点を挿入する
    /// </summary>
    /// <param name="window">PCBDataCore</param>
    /// <param name="mgr">DetailCommandModeManager</param>       
    /// <param name="id">ID</param>
    /// <param name="index">Index</param>
    /// <param name="x">X</param>
    /// <param name="y">Y</param>
    public OperationResult InsertPathPoint(IPCBDataCore window, int id, int index, long x, long y, DetailCommandModeManager mgr)
    {
        // An unknown ID fails before any history record is started.
        if (window.DataManager.DataDictionary.ContainsKey(id) == false)
        {
            return OperationResult.Fail;
        }

        var data = (Renrano.Data.PCB.AbstractData)window.DataManager.DataDictionary[id];

        // Objects with separate X and Y lists take this path first. The index must point at an
        // existing point: with 3 points, indexes 0 to 2 are accepted and 3 is not, so nothing can
        // be appended at the end.
        if (data.SharedPointXs != null && index < data.SharedPointXs.Count)
        {
            // History capture starts only on the paths that go on to change a list, and before the
            // change.
            data.BeginMemorizing(window, window.History, false);

            // X and Y get the value at the same index, so the two lists stay the same length.
            data.SharedPointXs.Insert(index, x);
            data.SharedPointYs.Insert(index, y);
            return OperationResult.Success;
        }
        else
        {
            // Without X/Y lists, the object must have a vertex list, or the command fails.
            if (data.SharedPathVertexes == null) { return OperationResult.Fail; }

            if (index < data.SharedPathVertexes.Count)
            {
                data.BeginMemorizing(window, window.History, false);

                data.SharedPathVertexes.Insert(index, new LinePathVertex(x, y));
                return OperationResult.Success;
            }
        }

        // Reached when the vertex list exists but the index is at or past its end.
        return OperationResult.Fail;
    }
    #endregion

    /// <summary>
    /// ToStringのオーバーライド
    /// </summary>
    /// <returns>検索しやすい任意の文字列</returns>
    public override string ToString()
    {
        return StringTable.GetString(63401);
    }
}
