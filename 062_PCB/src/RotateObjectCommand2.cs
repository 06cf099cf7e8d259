/*
 * Rotates a single object, chosen by ID, about a given point by a given angle, and records the
 * change in history. Execute parses an int ID and long coordinates and angle.
 * ExecuteAtUnitConsideration parses doubles, converts them from user units, and re-dispatches
 * through the RotateObject command. RotateObject checks that the ID exists and the object is not
 * locked, starts memorising, rotates the stored object in place, updates the net-name
 * recalculation set, fixes dimension targets, and refreshes.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// オブジェクト回転コマンド
/// </summary>
sealed class RotateObjectCommand2 : OperationCommand
{
    /// <summary>
    /// 実行
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>操作結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        const int paraCount = 4;
        switch (anal.Parameters.Count)
        {
            case paraCount:
                // A failed conversion or a parameter count other than four returns IGNORE_ERROR
                // and makes no change.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out long x, out long y, out long angle))
                    return RotateObject(window, id, x, y, angle, mgr);
                return OperationResult.IGNORE_ERROR;
            default:
                return OperationResult.IGNORE_ERROR;
        }
    }

    /// <summary>
    /// 実行(単位考慮)
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>操作結果</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        const int paraCount = 4;
        switch (anal.Parameters.Count)
        {
            case paraCount:
                // The angle uses a unit read from the string table rather than the environment's
                // length unit.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out double x, out double y, out double angle))
                    window.CommandManager.Commands.RotateObject.Exucecute(
                        id,
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, x),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, y),
                        UnitConverterD.SomeUnit2Du(StringTable.GetString(60098), angle));
                else
                    return false;
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 実行コア処理
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="id">オブジェクトID</param>
    /// <param name="x">X座標</param>
    /// <param name="y">Y座標</param>
    /// <param name="angle">回転角度</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>実行結果</returns>
    public OperationResult RotateObject(IPCBDataCore window, int id, long x, long y, long angle, DetailCommandModeManager mgr)
    {
        // The ID is accepted if it appears in any of the four collections; attribute texts, texts
        // and cutouts are checked separately from ContainsKey. An unknown ID changes nothing.
        if (!(window.DataManager.Objects.ContainsKey(id) ||
              window.DataManager.Objects.AllAttributeTextIDs.Contains(id) ||
              window.DataManager.Objects.AllTextIDs.Contains(id) ||
              window.DataManager.Objects.AllCutoutIDs.Contains(id)))
            return OperationResult.IGNORE_ERROR;
        var obj = window.DataManager.Objects[id];
        // A locked object is skipped silently with IGNORE_ERROR.
        if (obj.SharedIsLocked)
            return OperationResult.IGNORE_ERROR;
        // cobj is the same instance as obj, so the rotation below changes the stored object
        // itself.
        var cobj = obj;
        // Memorising has to begin before any change, so the history captures the state before
        // rotation.
        cobj.BeginMemorizing(window, window.History, false);

        #region 回転する点のリストを追加した

        // For footprints, pin positions are captured before rotating and handed over afterwards,
        // so connections can be kept; swapping these steps would capture the already-rotated pins.
        if (cobj is FootPrint footPrint)
        {
            // 接続保持回転のために回転前のピン座標を保持する
            var beforePinPositions = InterpolationRotateCommand.Instance.GetPinPosition(footPrint);
            cobj.Rotate(new PointL(x, y), angle, false);
            InterpolationRotateCommand.Instance.KeepConnectionForEditedFootprint(window, beforePinPositions, footPrint);
            foreach (var obj2 in cobj.EnumObjects())
                window.NetMap.RecalcNetName.Add(obj2);
        }
        else
        {
            // Other objects are removed from RecalcNetName before rotating and added back after,
            // while the footprint branch only adds.
            foreach (var obj2 in cobj.EnumObjects())
                window.NetMap.RecalcNetName.Remove(obj2);
            cobj.Rotate(new PointL(x, y), angle, false);
            foreach (var obj2 in cobj.EnumObjects())
                window.NetMap.RecalcNetName.Add(obj2);
        }
        // 回転時の寸法線のターゲット修正プログラムを追加
        FixDimensionTargetsCommand.Execute(window, cobj);
        #endregion
        window.CommandManager.Commands.Refresh.Exucecute();

        // The result is IGNORE_ERROR whether or not a rotation took place.
        return OperationResult.IGNORE_ERROR;
    }

    /// <summary>
    /// キーエントリーしているかどかチェックする
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">コマンドモード管理器</param>
    /// <returns>エントリー状態</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 4)
        {
            // Four parameters report KEY_PARAMETER; any other count reports NO_ENTRY_CATCHER.
            return CommandEntryType.KEY_PARAMETER;
        }
        return CommandEntryType.NO_ENTRY_CATCHER;
    }

    /// <summary>
    /// コマンド文字列化
    /// </summary>
    /// <returns>文字列</returns>
    public override string ToString()
    {
        return "オブジェクト回転";
    }

    /// <summary>
    /// 実行可能化
    /// </summary>
    /// <param name="window">PCBデータコア</param>
    /// <param name="anal">コマンド解析器</param>
    /// <param name="mgr">コマンドモード管理クラス</param>
    /// <returns>実行可能か</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    /// <summary>
    /// LimitLevel(ライセンス時用の初期化メソッド)
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
