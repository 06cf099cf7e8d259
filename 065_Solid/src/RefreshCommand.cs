/*
 * Asks the solid scene's rendering control to refresh when given a zero-parameter command. Execute
 * calls RefreshRendering directly. ExecuteAtUnitConsideration instead forwards to
 * window.CommandManager.Commands.Refresh.Exucecute. Both refuse any parameters, returning Failed
 * and false respectively.
 */
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Data.Solid.DrawData;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System;
using System.Linq;

sealed class RefreshCommand : OperationCommand
{
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return RefreshRendering(window, mgr);
            default:
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Only an empty parameter list reaches the forwarding call; one or more parameters
            // return false.
            case 0:
                window.CommandManager.Commands.Refresh.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    /// <summary>
    /// The cast to Scene throws InvalidCastException if SolidScene holds another type. If
    /// RenderingControl is null, the null-conditional skips Refresh and the method still returns
    /// Success.
    /// </summary>
    public OperationResult RefreshRendering(ISolidDataCore window, DetailCommandModeManager mgr)
    {
        ((Scene)window.DataManager.SolidScene).RenderingControl?.Refresh();
        return OperationResult.Success;
    }

    /// <summary>
    /// Returns NonRecord for every parameter count, zero included.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NonRecord;
            default:
                return CommandEntryType.NonRecord;
        }
    }

    public override string ToString()
    {
        return TextResources.Lookup(32438);
    }
    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
