/*
 * Rotates a single object, found by its ID, around a given point, and records the change through
 * the document history. Execute requires exactly three arguments, parsed as an int ID and two long
 * coordinates. ExecuteAtUnitConsideration reads the coordinates as doubles in the sheet unit,
 * converts them, and passes the ID and the converted point to the RotateObject entry of the
 * window's command table. The rotation starts memorizing on the object, applies one Rotate call,
 * and then issues Refresh.
 */
using Renrano;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class RotateObjectCommand : OperationCommand
{
    #region 実行メソッド
    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:

                // All three values must parse. If any one is malformed, the command fails before
                // the object is looked up.
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long x, out long y)) return OperationResult.FAILED;

                // The ID and coordinates are passed on unchanged; no conversion happens on this
                // path.
                return RotateObject(window, id, x, y, mgr);

            default: return OperationResult.FAILED;
        }
    }

    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:

                // Only the two coordinates are read as doubles in the sheet unit. The ID is still
                // parsed as an int and is never converted.
                if (!ParameterConverter.Instance.ConvertArgs<int, double, double>(anal.Parameters, out int id1, out double x1, out double y1)) return false;

                // The ID is passed through as it is, while X and Y each go through SomeUnit2Du
                // with the sheet's current unit.
                window.CommandManager.Commands.RotateObject.Exucecute(id1,
                                                                      UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x1),
                                                                      UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y1));
                return true;
        }

        return false;
    }

    /// <summary>
    /// 引数３件の場合の実行処理
    /// </summary>
    /// <param name="doc"></param>
    /// <param name="id"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult RotateObject(IDataCore doc, int id, long x, long y, DetailCommandModeManager mgr)
    {
        // An unknown ID fails early, so the indexer below is only reached for IDs present in the
        // data manager.
        if (!doc.DataManager.Objects.AllObjectsContainsKey(id)) return OperationResult.FAILED;

        var item = doc.DataManager.Objects[id];

        // BeginMemorizing is called with the document and its history before Rotate, so the
        // memento starts from the object's state before the change.
        item.BeginMemorizing(doc, doc.History);
        // This is a single Rotate call around (x, y), unlike the three calls used when rotating
        // temporary objects.
        item.Rotate(new PointL(x, y));

        // Refresh runs after the rotation so the view shows the object's new orientation.
        doc.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.FAILED;
    }

    /// <summary>
    /// エントリ方法
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Three arguments is the only form with an entry type, COORD; any other count reports
            // NONE.
            case 3: return CommandEntryType.COORD;
        }

        return CommandEntryType.NONE;
    }
    #endregion

    #region 概要
    /// <summary>
    /// コマンドの概要を取得します
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // The summary text is looked up in the language table.
        return LanguageUtility.Translation(Languages.LC046242);
    }

    /// <summary>
    /// コマンドが現在実行可能な状態であるか確認します
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // EqualsAny is called with no mode arguments, so no specific detail mode is listed here.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
    #endregion
}
