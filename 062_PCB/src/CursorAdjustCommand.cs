/*
 * Snaps the mouse cursor to the grid, and snaps a second time when the first snap leaves the
 * logical position unchanged. The vertical distance the first snap moved the cursor is measured in
 * screen pixels. That distance is then applied to the stored previous mouse point to test whether
 * the logical point actually differs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// カーソル位置をグリッドに合わせるコマンドを表します。
/// </summary>
internal sealed class CursorAdjustCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return AdjustCursorPosition(window, mgr);
            default:
                break;
        }
        return OperationResult.FAILED;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // The unit-aware path dispatches through the MoveMouseTop command entry rather
                // than calling AdjustCursorPosition directly.
                window.CommandManager.Commands.MoveMouseTop.Exucecute();
                return true;
            default:
                break;
        }
        return false;
    }

    /// <summary>
    /// カーソルをグリッドにスナップした位置へ移動します。
    /// </summary>
    /// <param name="p">データインスタンス。</param>
    /// <param name="x">モードインスタンス。</param>
    /// <returns>実行結果。</returns>
    public OperationResult AdjustCursorPosition(IPCBDataCore p, DetailCommandModeManager x)
    {
        // Screen Y is captured before snapping so the snap's vertical displacement can be measured
        // afterwards.
        var startY = Cursor.Position.Y;
        CursorGridSnapper.GetInstance().MoveCursorToSnappedPoint(p, 0, -1);
        var offsetY = Cursor.Position.Y - startY;

        var oldPoint = p.GetOldPoint();
        // Example: OldMousePoint (100, 300) and a snap that moved the cursor down the screen from
        // Y 300 to 290 give offsetY -10, so (100, 290) is converted. If that logic point equals
        // the old one, the cursor is snapped again.
        var shiftedPoint = p.GetLogicPoint(new Point(p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y + offsetY));
        if (oldPoint.Equals(shiftedPoint))
        {
            //位置が変わらなかった場合は再度スナップ
            CursorGridSnapper.GetInstance().MoveCursorToSnappedPoint(p, 0, -1);
        }
        return OperationResult.FAILED;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.EXECUTE_IN_ADVANCE;
            default:
                return CommandEntryType.UNCLEAR;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(59730);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;//実質的に書き込みを行うから一応

}
