/*
 * Mirrors the objects currently being created around a point, which is either a given coordinate
 * or the current base point. With no parameters, Execute runs MirrorAtCenter, which looks up the
 * base point and reissues this command with its coordinates. With two parameters, Execute reads
 * them as long values and runs MirrorObjectsAtPoint. ExecuteAtUnitConsideration reads two doubles
 * in the window's unit and converts them before reissuing. Mirroring updates the temporary
 * objects, any wire interpolation data and the temporary connection lines, then refreshes the
 * view.
 */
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
using Renrano.Utility.Converter;
using Renrano.Command.Schematic;

/// <summary>
/// グローバル単位コマンド「作成中オブジェクト反転コマンド」
/// </summary>
class MirrorCreatingObjectsAutoFitOffCommand : OperationCommand
{
    /// <summary>
    /// コマンド実行
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="anal">引数情報</param>
    /// <param name="mgr">操作状態管理クラス</param>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Counts other than 0 and 2, or two parameters that do not convert, return Failed.
        switch (anal.Parameters.Count)
        {
            //引数なしの場合、現在の基準点で反転する
            case 0:
                return MirrorAtCenter(window, mgr);

            //引数が2の場合、指定座標で反転する
            case 2:
                //引数情報の読み込みに成功した場合
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y))
                {
                    // The long values are used directly as the mirror point, with no unit
                    // conversion, unlike the double path in ExecuteAtUnitConsideration.
                    return MirrorObjectsAtPoint(window, x, y, mgr);
                }
                break;
        }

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
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.MirrorCreatingObjectsAutoFitOff.Exucecute(); //リンクコマンドを必要とする場合
                return true;
            case 2:
                // Here both values are read as double and converted with
                // UnitConverterD.SomeUnit2Du using the window's schematic unit before the command
                // is reissued.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y))
                {
                    window.CommandManager.Commands.MirrorCreatingObjectsAutoFitOff.Exucecute(UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// 現在の基準点で反転
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>実行結果</returns>
    public OperationResult MirrorAtCenter(IDataCore window, DetailCommandModeManager mgr)
    {
        // The base point for this window comes from RotateMirrorCommands.GetCurrentBasePoint.
        var point = RotateMirrorCommands.GetCurrentBasePoint(window);

        // The point is not mirrored here; it is passed back through the command manager as two
        // coordinates.
        window.CommandManager.Commands.MirrorCreatingObjectsAutoFitOff.Exucecute(point.X, point.Y); //リンクコマンドを必要とする場合

        return OperationResult.Failed;
    }

    /// <summary>
    /// 指定座標で作成中オブジェクトを反転
    /// </summary>
    /// <param name="window">参照しているウィンドウ</param>
    /// <param name="x">反転の基準X座標</param>
    /// <param name="y">反転の基準Y座標</param>
    /// <param name="mgr">操作状態管理クラス</param>
    /// <returns>実行結果</returns>
    public OperationResult MirrorObjectsAtPoint(IDataCore window, long x, long y, DetailCommandModeManager mgr)
    {
        // While the current detail command type is CREATE_PARALLELSIGNALWIRE, nothing is mirrored
        // and the method fails.
        if (((mgr.CurrentType == DetailCmdExecuteType.CREATE_PARALLELSIGNALWIRE))) return OperationResult.Failed;
        var cursolPos = new PointL(x, y);

        // Every temporary object is mirrored around the same point, with false passed as Mirror's
        // second argument.
        foreach (var x1 in window.TempDataManager.Objects.Keys)
        {
            window.TempDataManager.Objects[x1].Mirror(cursolPos, false);
        }
        //挿線補完

        if (window.DocConfig.IsWireInterpolationing)
        {
            // Only while wire interpolation is active, its data is mirrored around the point first
            // and the interpolated wires are then moved to that point, so the move works on the
            // mirrored data.
            window.DocConfig.MoveWireInterpolationDatas.Mirror(cursolPos);
            InterpolationWireMover.GetInstance().MoveWiresToPoint(window, window.DocConfig.MoveWireInterpolationDatas, cursolPos);
        }


        #region インターフェースからフック
        // Temporary connection lines are recomputed after the objects and wires have moved, so
        // they follow the mirrored positions.
        new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
        #endregion


        #region 表示を更新

        // The view is refreshed last so it shows the final state.
        ViewRefreshCommand.GetInstance().Execute(window);

        #endregion

        return OperationResult.Failed;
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
        // Every count, including counts other than 0 and 2, yields DetailCommand.
        var param = anal.Parameters.Count;
        switch (param)
        {
            case 0:
                return CommandEntryType.DetailCommand;
            case 2:
                return CommandEntryType.DetailCommand;
        }
        return CommandEntryType.DetailCommand;
    }

    /// <summary>
    /// コマンド名称
    /// </summary>
    /// <returns>コマンド名称</returns>
    public override string ToString() => "図形作成コマンド周囲の図形に収まるように配置するポリシーを無効ポリシー";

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
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
