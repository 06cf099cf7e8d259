/*
 * Two commands show and hide the parent window's popup, and each accepts only an empty parameter
 * list. Execute, given no parameters, shows the popup at the current cursor position or hides it.
 * With any parameters, Execute returns PARAMETER_INVALID. ExecuteAtUnitConsideration instead runs
 * the MiddleMouseDown or MiddleMouseUp command through the window's command manager. Both commands
 * report NOT_ENTRY, are always enabled and use the ViewerLimit level.
 */
using System;
using System.Drawing;
using System.Linq;

using Renrano.Interface.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Command.Solid.Operation;
using Renrano.Command.Solid.CommandMode;
using static Renrano.Utility.Const.ApplicationRole;
using System.Windows;
using Renrano.Utility.Type;
using Renrano.Data.Memento;

sealed class ShowPopupCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ShowPopupAtCursor(window, mgr);
        }
        else
            return OperationResult.PARAMETER_INVALID;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            // This goes through the command manager's MiddleMouseDown command rather than calling
            // ShowPopupAtCursor directly; true is returned only for an empty parameter list.
            window.CommandManager.Commands.MiddleMouseDown.Exucecute();
            return true;
        }
        return false;
    }

    public OperationResult ShowPopupAtCursor(ISolidDataCore window, DetailCommandModeManager mgr)
    {
        // The Windows Forms cursor position is in screen pixels, and its X and Y are copied into a
        // WPF Point for ShowPopup.
        var screen = System.Windows.Forms.Cursor.Position;
        window.ParentWindow.ShowPopup(new System.Windows.Point(screen.X, screen.Y), true);

        // Execute passes this value through unchanged, so it returns PARAMETER_INVALID in both of
        // its branches.
        return OperationResult.PARAMETER_INVALID;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The switch has only a default case, so every parameter count, zero included, yields
            // NOT_ENTRY.
            default: return CommandEntryType.NOT_ENTRY; 
        }
    }

    public override string ToString()
    {
        return @"マウス中ボタン押下";
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }

    }
}
sealed class HidePopupCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return HidePopup(window, mgr);
        }
        else
            return OperationResult.PARAMETER_INVALID;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            // This mirrors ShowPopupCommand and runs the manager's MiddleMouseUp command, which
            // pairs with MiddleMouseDown.
            window.CommandManager.Commands.MiddleMouseUp.Exucecute();
            return true;
        }
        return false;
    }

    public OperationResult HidePopup(ISolidDataCore window, DetailCommandModeManager mgr)
    {

        // Hiding needs no position, so neither the cursor nor the parameters are read here.
        window.ParentWindow.HidePopup();

        // As in ShowPopupAtCursor, this result also becomes Execute's return value on the
        // no-parameter path.
        return OperationResult.PARAMETER_INVALID;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default: return CommandEntryType.NOT_ENTRY;
        }
    }

    public override string ToString()
    {
        return @"マウス中ボタン長押し";
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }

    }
}
