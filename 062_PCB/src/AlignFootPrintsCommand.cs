/*
 * Arranges footprints in a grid placed just outside the board outline. AlignFootPrints gathers the
 * selected symbols or all symbols and skips locked ones. It groups the rest by Path and records
 * each group's largest size. It then lays out the cells in reference order, and a second pass
 * shifts the whole block beside the chosen board edge. Execute shows a dialog for no parameters
 * and runs directly for exactly four. Every path through Execute returns Canceled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dlg = Renrano.Interface.UI.Dialog;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using QCommand = Renrano.Command.PCB;

/// <summary>
/// 部品配置整列コマンドクラス
/// </summary>
internal sealed class AlignFootPrintsCommand : OperationCommand
{
    /// <summary>
    /// コマンド実行
    /// </summary>
    /// <param name="window">操作対象のCADウィンドウ</param>
    /// <param name="anal">コマンド文字列解析データ</param>
    /// <param name="mgr">コマンドモード管理クラス</param>
    /// <returns>処理結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, QCommand.CommandMode.DetailCommandModeManager mgr)
    {
        // Four parameters must convert, in order, to the edge, the per-row count and the two
        // flags. A failed conversion cancels before any footprint is read.
        var len = anal.Parameters.Count;
        switch (len)
        {
            case 0:
                return this.ShowAlignFootPrintsDialog(window, mgr);

            case 4:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out Align a, out int ci, out bool cl, out bool so))
                    return OperationResult.Canceled;

                return this.AlignFootPrints(window, a, ci, cl, so, mgr);

            default:
                return OperationResult.Canceled;
        }
    }

    /// <summary>
    /// 単位系を考慮してコマンドを実行できるかどうか
    /// </summary>
    /// <param name="window">操作対象のCADウィンドウ</param>
    /// <param name="anal">コマンド文字列解析データ</param>
    /// <param name="mgr">コマンドモード管理クラス</param>
    /// <returns>処理結果</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, QCommand.CommandMode.DetailCommandModeManager mgr)
    {
        // Mirrors Execute's parameter rules but routes through the window's AlignFootPrints
        // command entry. It returns false in the same cases where Execute cancels.
        var len = anal.Parameters.Count;
        switch (len)
        {
            case 0:
                window.CommandManager.Commands.AlignFootPrints.Exucecute();
                return true;

            case 4:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out Align a, out int ci, out bool cl, out bool so))
                    return false;

                window.CommandManager.Commands.AlignFootPrints.Exucecute(a, ci, cl, so);
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// 即時実行の自動部品配置整列処理
    /// </summary>
    /// <param name="window">操作対象のCADウィンドウ</param>
    /// <param name="align">対象辺</param>
    /// <param name="columnCount">1行あたりの配置数</param>
    /// <param name="isClassify">分類ごとに改行するか</param>
    /// <param name="isSelectedOnly">選択されているもののみ対象</param>
    /// <param name="mgr">コマンドモード管理</param>
    /// <returns>処理結果</returns>
    public OperationResult AlignFootPrints(IPCBDataCore window, Align align, int columnCount, bool isClassify, bool isSelectedOnly, QCommand.CommandMode.DetailCommandModeManager mgr)
    {
        IEnumerable<int> targetIds;
        if (isSelectedOnly)
            targetIds = window.TempDataManager.SelectedObjects.SymbolIDs;
        else
            targetIds = window.DataManager.Objects.SymbolIDs;

        // groups holds footprints keyed by Path text. groupSizes holds each group's largest
        // NONLAND width (Type1) and height (Type2), so every cell in a group has the same size;
        // for example, members of 10x4 and 6x8 give a 10x8 cell.
        var groups = new Dictionary<string, List<FootPrint>>();
        var groupSizes = new Dictionary<string, Pair<long, long>>();
        foreach (var targetId in targetIds)
        {
            var footPrint = window.DataManager.Objects[targetId] as FootPrint;
            // Locked footprints are left out entirely, so neither the layout pass nor the shift
            // pass moves them.
            if (footPrint.SharedIsLocked)
                continue;

            var area = footPrint.GetArea(AbstractData.AreaStates.NONLAND);
            var path = footPrint.Path.ToStringOrEmpty();
            if (!groups.ContainsKey(path))
            {
                groups[path] = new List<FootPrint>();
                groupSizes[path] = new Pair<long, long>(area.Width, area.Height);
            }
            else
            {
                if (groupSizes[path].Type1 < area.Width)
                    groupSizes[path].Type1 = area.Width;

                if (groupSizes[path].Type2 < area.Height)
                    groupSizes[path].Type2 = area.Height;
            }

            groups[path].Add(footPrint);
        }

        // If there were no targets or all were locked, nothing is moved, rats stay selected and no
        // refresh is issued.
        if (groups.Count == 0)
            return OperationResult.Canceled;

        // The layout is built in local coordinates from (0,0). offsetX and offsetY mark the next
        // cell's corner, rowHeight is the tallest cell in the open row, and maxWidth is the widest
        // row extent, trailing margin included.
        var boardArea = window.GetBoardArea(false, AbstractData.AreaStates.NONLAND);
        int column = 0;
        long baseY = 0;
        long offsetX = 0;
        long offsetY = 0;
        long rowHeight = 0;
        long maxWidth = 0;
        long margin = UnitConverterD.Mm2Du(2.0);
        var snapStep = window.Environment.GridSetting.CurrentSnapStep;
        var gridOffset = window.Environment.GridSetting.CurrentGridOffset;
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var groupKey in groups.Keys)
            {
                var members = groups[groupKey];
                var size = groupSizes[groupKey];
                // Keyed by reference; footprints that share a reference are kept together and each
                // gets its own cell in this pass.
                var byReference = new Dictionary<string, List<FootPrint>>();
                foreach (var member in members)
                {
                    if (!byReference.ContainsKey(member.Reference))
                        byReference[member.Reference] = new List<FootPrint>();

                    byReference[member.Reference].Add(member);
                }

                // Sorting the keys with ReferenceComparer fixes the cell order inside a group. The
                // groups themselves are visited in dictionary key order.
                var references = byReference.Keys.ToList();
                references.Sort(ReferenceComparer.Instance);
                foreach (var footPrint in references.SelectMany(r => byReference[r]))
                {
                    // Without isClassify a row can hold cells from several groups, and its height
                    // becomes the tallest of their group heights.
                    if (rowHeight < size.Type2)
                        rowHeight = size.Type2;

                    var area = footPrint.GetArea(AbstractData.AreaStates.NONLAND);
                    // localX and localY are the origin's offset from the area's Left/Top corner,
                    // snapped to the step with a zero offset. Adding them to the cell corner
                    // positions the footprint by its area rather than by its origin.
                    var localX = footPrint.PointX - area.Left;
                    var localY = footPrint.PointY - area.Top;
                    localX = PCBCoordinatesConverter.Instance.SnapPointCeiling(localX, snapStep.X, 0);
                    localY = PCBCoordinatesConverter.Instance.SnapPointCeiling(localY, snapStep.Y, 0);
                    window.CommandManager.Commands.SetPoint.Exucecute(footPrint.ID, offsetX + localX, offsetY + localY);
                    // Each cell advances by the group width plus the margin, rounded to the X
                    // step. For example, width 30, margin 5 and step 10 give 35, which becomes 40
                    // if SnapPointCeiling rounds up to the step.
                    offsetX += PCBCoordinatesConverter.Instance.SnapPointCeiling(size.Type1 + margin, snapStep.X, 0L);
                    if (maxWidth < offsetX)
                        maxWidth = offsetX;

                    // After columnCount cells the row wraps: x returns to 0 and y advances by the
                    // row height plus the margin. A columnCount of 0 or less wraps after every
                    // footprint, giving a single column.
                    if (++column >= columnCount)
                    {
                        offsetX = 0;
                        offsetY += PCBCoordinatesConverter.Instance.SnapPointCeiling(rowHeight + margin, snapStep.Y, 0L);
                        rowHeight = 0;
                        column = 0;
                    }
                }

                // isClassify closes the row at the end of every group, so each group starts on a
                // new row. If the group's last cell has just wrapped, rowHeight is already 0 and
                // only the snapped margin is added.
                if (isClassify)
                {
                    offsetX = 0;
                    offsetY += PCBCoordinatesConverter.Instance.SnapPointCeiling(rowHeight + margin, snapStep.Y, 0L);
                    rowHeight = 0;
                    column = 0;
                }
            }

            // Without isClassify the last open row is closed here, so in both modes offsetY ends
            // as the block's total height including margins.
            if (!isClassify)
            {
                offsetX = 0;
                offsetY += PCBCoordinatesConverter.Instance.SnapPointCeiling(rowHeight + margin, snapStep.Y, 0L);
            }

            long moveX = 0;
            long moveY = 0;
            // LeftCenter puts the block's extent maxWidth at Left minus margin, and RightCenter
            // starts the block a margin past Right. Both start the rows at Top, and the rows stack
            // toward larger y. Any other Align value leaves both shifts at zero.
            if (align == Align.LeftCenter)
            {
                moveX = boardArea.Left - maxWidth - margin;
                moveY = boardArea.Top;
            }
            else if (align == Align.RightCenter)
            {
                moveX = boardArea.Right + margin;
                moveY = boardArea.Top;
            }
            else if (align == Align.MiddleTop)
            {
                // Board y grows upward: Bottom is the largest y, the board's upper edge.
                moveX = boardArea.Left;
                moveY = boardArea.Bottom + margin;
            }
            else if (align == Align.MiddleBottom)
            {
                // baseY is zero, so this is the accumulated block height; the block is placed that
                // far plus margin below Top, the board's lower edge.
                var totalHeight = offsetY - baseY;
                moveX = boardArea.Left;
                moveY = boardArea.Top - totalHeight - margin;
            }

            // Unlike the local layout, which used a zero offset, the shift is snapped with the
            // current grid offset.
            moveX = PCBCoordinatesConverter.Instance.SnapPointCeiling(moveX, snapStep.X, gridOffset.X);
            moveY = PCBCoordinatesConverter.Instance.SnapPointCeiling(moveY, snapStep.Y, gridOffset.Y);
            // This pass adds the shift to each footprint's current PointX and PointY, so it relies
            // on the layout pass having stored its positions first. groups.Values holds exactly
            // the footprints laid out, because the reference buckets split each group without
            // overlap.
            foreach (var v in groups.Values)
                foreach (var @new in v)
                    window.CommandManager.Commands.SetPoint.Exucecute(@new.ID, @new.PointX + moveX, @new.PointY + moveY);
        }

        // The rat IDs are copied with ToArray before removal, so the loop does not enumerate the
        // selection it is changing.
        var ratIds = window.TempDataManager.SelectedObjects.RatIDs.ToArray();
        foreach (var ratId in ratIds)
            window.TempDataManager.SelectedObjects.Remove(ratId);

        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Canceled;
    }

    /// <summary>
    /// ダイアログ入力自動部品配置整列処理
    /// </summary>
    /// <param name="window">操作対象のCADウィンドウ</param>
    /// <param name="mgr">コマンドモード管理</param>
    /// <returns>処理結果</returns>
    public OperationResult ShowAlignFootPrintsDialog(IPCBDataCore window, QCommand.CommandMode.DetailCommandModeManager mgr)
    {
        var dlg = RenranoModule.UIDialog.CreateAlignFootPrintsDialog(window);
        if (!dlg.ShowDialog().GetValueOrDefault())
            return OperationResult.Canceled;

        // The dialog's choices go to the AlignFootPrints command entry, the same call
        // ExecuteAtUnitConsideration makes for four parameters.
        window.CommandManager.Commands.AlignFootPrints.Exucecute(dlg.Align, dlg.ColIndex, dlg.IsClassify, dlg.IsSelectedOnly);
        return OperationResult.Canceled;
    }

    /// <summary>
    /// 履歴登録の種類
    /// </summary>
    /// <param name="window">操作対象のCADウィンドウ</param>
    /// <param name="anal">コマンド文字列解析データ</param>
    /// <param name="mgr">コマンドモード管理クラス</param>
    /// <returns>履歴登録の種類</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, QCommand.CommandMode.DetailCommandModeManager mgr)
    {
        // Both branches return None, so this command requests no history entry with or without
        // parameters, unlike the single-edge align commands.
        if (anal.Parameters.Count == 0)
            return CommandEntryType.None;

        return CommandEntryType.None;
    }

    /// <summary>
    /// コマンド名
    /// </summary>
    /// <returns>コマンド名</returns>
    public override string ToString()
    {
        return StringTable.GetString(36504);
    }

    /// <summary>
    /// コマンドが実行可能かどうか
    /// </summary>
    /// <param name="window">操作対象のCADウィンドウ</param>
    /// <param name="anal">コマンド文字列解析データ</param>
    /// <param name="mgr">コマンドモード管理クラス</param>
    /// <returns>実行可能ならtrue</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, QCommand.CommandMode.DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// 使用制限レベル
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
