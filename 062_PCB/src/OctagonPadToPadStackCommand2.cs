/*
 * Applies an octagon-pad-to-pad-stack operation to each selected PCB object. Seven parameters are
 * needed: an int pad stack ID, a layer name string and five lengths (width, height, flat side,
 * anchor radius, anchor gap). Execute reads the lengths as longs already in D-Unit and calls
 * ApplyOctagonPadToPadStack, which issues SetOctagonPadToPadStack per selected ID inside a
 * multi-entry section and then refreshes. ExecuteAtUnitConsideration reads the five lengths as
 * doubles in the environment's unit, converts each to D-Unit and makes one selection-wide call.
 * The remaining overrides cover entry type, enablement, display text and limit level.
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
/// OctagonPadToPadStackCommand2 コマンドを表します。
/// </summary>
internal sealed class OctagonPadToPadStackCommand2 : OperationCommand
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
        // Exactly seven parameters are needed, and all seven must convert, in order, to int,
        // string and five longs. Otherwise Completed is returned with nothing done.
        switch (anal.Parameters.Count)
        {
            case 7:
                {
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int parameter00, out string parameter01, out long parameter02, out long parameter03, out long parameter04, out long parameter05, out long parameter06))
                    {
                        return this.ApplyOctagonPadToPadStack(window, parameter00, parameter01, parameter02, parameter03, parameter04, parameter05, parameter06, mgr);
                    }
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
            case 7:
                // Only the five length arguments pass through SomeUnit2Du; the int ID and the
                // layer string are forwarded unchanged. True means the selection-wide command was
                // issued, and false means a wrong count or a failed conversion.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int parameter00, out string parameter01, out double parameter02, out double parameter03, out double parameter04, out double parameter05, out double parameter06))
                {
                    window.CommandManager.Commands.SetSelectedObjectsOctagonPadToPadStack.Exucecute(parameter00, parameter01, UnitConverterD.SomeUnit2Du(window.Environment.Unit, parameter02), UnitConverterD.SomeUnit2Du(window.Environment.Unit, parameter03), UnitConverterD.SomeUnit2Du(window.Environment.Unit, parameter04), UnitConverterD.SomeUnit2Du(window.Environment.Unit, parameter05), UnitConverterD.SomeUnit2Du(window.Environment.Unit, parameter06));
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
    /// <param name="padStackId">パッドスタックにレイヤーを追加するパッドの識別IDを表します。</param>
    /// <param name="pad_layer">追加するパッドのレイヤー名を表します。</param>
    /// <param name="pad_width">パッドの幅を表します。</param>
    /// <param name="pad_height">パッドの高さを表します。</param>
    /// <param name="pad_flatSideForR">パッドの各辺の直線部分の長さを表します。</param>
    /// <param name="pad_anchorRadius">パッドの各辺の曲線の半径を表します。</param>
    /// <param name="pad_anchorGap">パッドの各辺の曲線の頂点間距離を表します。</param>
    /// <param name="mgr">コマンドモード管理情報を表します。</param>
    /// <returns>実行結果を表すインスタンスを返却します。</returns>
    public Renrano.Utility.Type.OperationResult ApplyOctagonPadToPadStack(IPCBDataCore window, int padStackId, string pad_layer, long pad_width, long pad_height, long pad_flatSideForR, long pad_anchorRadius, long pad_anchorGap, DetailCommandModeManager mgr)
    {
        // With nothing selected, no pad-stack edits or refresh occur, yet the result is still
        // Completed.
        if (window.TempDataManager.SelectedIDs.Count != 0)
        {
            using (window.CreateSection_SheetMultiEntryCommand())
            {
                // Each selected object gets the same seven values. Its own ID is passed first and
                // padStackId separately, so every call shares one padStackId.
                foreach (int id in window.TempDataManager.SelectedIDs)
                {
                    window.CommandManager.Commands.SetOctagonPadToPadStack.Exucecute(id, padStackId, pad_layer, pad_width, pad_height, pad_flatSideForR, pad_anchorRadius, pad_anchorGap);
                }
            }

            // Refresh runs once, after the section above has been disposed and all per-object
            // edits are done.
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
        // Only a parameter count of seven gives Entry. Whether the values actually convert is
        // checked later, in Execute.
        if (anal.Parameters.Count == 7)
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
        // The display text is a string-table entry under a fixed key.
        return StringTable.GetString(57026);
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
        // Enablement depends on the current mode's DetailCmdExecuteType and nothing else.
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
