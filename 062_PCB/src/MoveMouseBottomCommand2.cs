/*
 * Moves the screen cursor downward through the shared CursorGridSnapper. MoveCursorDown asks the
 * snapper to move with direction (0, 1) and checks whether the move changed the logical point; if
 * it did not, it moves once more. ExecuteAtUnitConsideration re-issues the request through the
 * window's MoveMouseBottom command. IsEntryCatetaker marks the parameterless form as Storage.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Windows.Forms;

internal sealed class MoveMouseBottomCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 0:
                return MoveCursorDown(window, mgr);
        }

        return OperationResult.InvalidArgments;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 0:
                window.CommandManager.Commands.MoveMouseBottom.Exucecute();
                return true;
        }

        return false;
    }

    public OperationResult MoveCursorDown(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Captured before the move, so that the vertical pixel distance the cursor actually
        // travelled can be measured afterward.
        var startPosition = Cursor.Position;

        var snapper = CursorGridSnapper.GetInstance();
        snapper.MoveCursorToSnappedPoint(window, 0, 1);

        // Shifts the stored old mouse point by that vertical distance and converts it to a logical
        // point. If this equals GetOldPoint, the first move did not reach a new logical position,
        // for example when the cursor travelled 0 pixels, so a second step is taken. No third
        // attempt is made.
        if (window.GetOldPoint().Equals(window.GetLogicPoint(new System.Drawing.Point(window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y + (Cursor.Position.Y - startPosition.Y)))))
        {
            CursorGridSnapper.GetInstance().MoveCursorToSnappedPoint(window, 0, 1);
        }

        return OperationResult.InvalidArgments;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int paramCount = anal.Parameters.Count;

        switch (paramCount)
        {
            case 0:
                return CommandEntryType.Storage;
        }

        return CommandEntryType.None;
    }

    public override string ToString()
    {
        return StringTable.GetString(59663);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
