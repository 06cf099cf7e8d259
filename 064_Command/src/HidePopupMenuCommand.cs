/*
 * Hides the parent window's popup menu when called with no parameters; any parameter count other
 * than zero is an argument error. The unit-aware entry point does not hide the popup itself but
 * runs the MiddleMouseUp command from the command manager. The command reports a _Query entry type
 * whatever its parameters.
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
using System.Linq;
using System.Windows.Forms;

internal sealed class HidePopupMenuCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {           
        // Only a bare call hides the popup, and even one parameter is rejected.
        if (anal.Parameters.Count == 0)
        {
            return HidePopup(window, mgr);
        }

        return OperationResult.Argumenterror;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // With zero parameters the call is passed to the MiddleMouseUp command instead of
                // HidePopup. Any other count returns false and runs nothing.
                window.CommandManager.Commands.MiddleMouseUp.Exucecute();

                return true;
        }

        return false;
    }
    public OperationResult HidePopup(IDataCore composition, DetailCommandModeManager manager)
    {
        // Hiding is delegated wholly to the parent window, so the result is Success in every case
        // that reaches this point.
        composition.ParentWindow.HidePopup();


        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var args = anal.Parameters.Count;
        return CommandEntryType._Query;
    }

    public override string ToString()
    {
        return Strings.CSOperationsFunctionalMiddelMove_CoordinatesDefaultAdjustDragUp_036;
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny on the current mode's execute type returns
        // false.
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
