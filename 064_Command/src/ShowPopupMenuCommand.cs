/*
 * Shows the parent window's popup menu at the current screen cursor position when called with no
 * parameters. Any parameters give an argument error. The unit-aware entry point does not open the
 * popup itself but runs the MiddleMouseDown command from the command manager. The entry type is
 * always reported as a query.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

internal sealed class ShowPopupMenuCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a bare call shows the popup, and even one parameter is rejected without showing
        // anything.
        if (anal.Parameters.Count == 0)
        {
            return ShowPopupAtCursor(window, mgr);
        }

        return OperationResult.Argumenterror;

    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // With zero parameters this runs the MiddleMouseDown command. Any other count
                // returns false.
                window.CommandManager.Commands.MiddleMouseDown.Exucecute();

                return true;
        }

        return false;
    }

    public OperationResult ShowPopupAtCursor(IDataCore composition, DetailCommandModeManager manager)
    {
        // The position is taken from Cursor.Position in screen pixels, not from command
        // parameters. It is copied into a WPF System.Windows.Point because ShowPopup takes that
        // type.
        var MousePoint = Cursor.Position;
        composition.ParentWindow.ShowPopup(new System.Windows.Point(MousePoint.X, MousePoint.Y), true);

        return OperationResult.Argumenterror;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var args = anal.Parameters.Count;
        return CommandEntryType._Query;
    }

    public override string ToString()
    {
        return Strings.CSOperationsFunctionalMiddelMove_CoordinatesDefaultAdjustDragDown_035;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (!mgr.CurrentMode.DetailCmdExecuteType.EqualsAny())
        { return true; }

        return false;
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
