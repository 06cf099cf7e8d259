/*
 * Places a circle object with a caller-supplied ID into the schematic's object store. Execute
 * checks for exactly nine parameters, parses them as ID, line type, fill type, two colours and
 * four integer geometry values, and hands them to AddCircleData. AddCircleData refuses an ID that
 * is already present; otherwise it adds a Circle recorded in the window's history.
 * ExecuteAtUnitConsideration accepts the same nine parameters with the geometry as doubles in the
 * window's unit, converts them and re-issues them through the registered add-circle-with-ID
 * command.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// 回路図の円を配置するコマンド
/// </summary>
internal sealed class AddCircleCommand : OperationCommand
{
    #region GetSquare
    /// <summary>
    /// 実行
    /// </summary>
    /// <param name="window">操作中ウィンドウ</param>
    /// <param name="anal">コマンド解析者</param>
    /// <param name="mgr">操作中のモードコントローラ即ち操作環境</param>
    /// <returns>成功/失敗</returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Parameter order is id, line type, fill type, line colour, fill colour, X, Y, height,
        // width; any other count fails before parsing.
        int num = anal.Parameters.Count;
        if (num != 9)
            return OperationResult.Fail;
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out LineType lineType, out FilledType filledType, out uint lineColor, out uint fillColor, out long locationX, out long locationY, out long height, out long width))
            return OperationResult.Fail;
        return AddCircleData(window, id, lineType, filledType, lineColor, fillColor, locationX, locationY, height, width, mgr);
    }
    /// <summary>
    /// 単位系を考慮して実行
    /// </summary>
    /// <param name="window">操作中ウィンドウ</param>
    /// <param name="anal">コマンド解析者</param>
    /// <param name="mgr">操作中のモードコントローラ即ち操作環境</param>
    /// <returns>成功/失敗</returns>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int num = anal.Parameters.Count;
        if (num != 9)
            return false;
        // Same nine-parameter layout, but the four geometry values are read as doubles so they can
        // be given in the window's unit.
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out LineType lineType, out FilledType filledType, out uint lineColor, out uint fillColor, out double locationX, out double locationY, out double height, out double width))
            return false;
        // Each geometry value goes through SomeUnit2Du with the window's current unit before the
        // integer command runs; this method returns true once parsing succeeds, whatever that
        // command reports.
        window.CommandManager.Commands.AddCircleWithID.Exucecute(id, lineType, filledType, lineColor, fillColor, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, locationX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, locationY), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, height), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, width));
        return true;
    }
    public OperationResult AddCircleData(IDataCore window, int id, LineType lineType, FilledType filledType, uint linecolor, uint fillcolor, long LocationX, long LocationY, long Height, long Width, DetailCommandModeManager mgr)
    {
        // A duplicate ID is rejected without touching the store, so running the same command twice
        // adds only one circle.
        if (window.DataManager.Objects.ContainsKey(id))
        {
            return OperationResult.Fail;
        }
        // Passing window.History to Add ties the new circle to the window's history.
        window.DataManager.Objects.Add(new Circle(id, lineType, filledType, linecolor, fillcolor, LocationX, LocationY, Height, Width), window.History);
        return OperationResult.Success;
    }
    #endregion
    /// <summary>
    /// コマンドを入力として受けて，エントリ対象かを判別させる
    /// </summary>
    /// <param name="window">コマンドのレシーバ</param>
    /// <param name="anal">解析済みのコマンド</param>
    /// <param name="mgr">コマンド操作グループ</param>
    /// <returns>エントリーのタイプ</returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the nine-parameter form is entered and logged, which is the only form Execute
        // accepts.
        return anal.Parameters.Count == 9
            ? CommandEntryType.EntryAndLog
            : CommandEntryType.NoEntry;
    }
    /// <summary>
    /// コマンドのフルステイトメント，これをアサインすることでコマンド同士を結合する処理や，エントリ処理の内容に対応できる．
    /// 回路図の円を配置するコマンドのステートメントを返す
    /// </summary>
    /// <returns>コマンドのステートメント</returns>
    public override string ToString()
    {
        return SchematicString.AddCircle_SN;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// 配置コマンドの許可状態
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
