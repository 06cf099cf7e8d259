/*
 * Flips, for the active command mode, whether multiple routing starts with street routing from the
 * pad stack. ApplyRouteMultipleStartPadRouting fetches the mode setting for the current command
 * type. It sends the inverse of SharedStartWithStreetRoutingFromPadStack through
 * SetRouteMultipleStartPadRouting. ExecuteAtUnitConsideration forwards to
 * SwitchRouteMultipleStartPadRouting, so neither path writes the setting object directly.
 */
using System.Linq;
using System.Windows.Forms;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Const;

sealed class ToggleRouteMultipleStartPadRouting : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? ApplyRouteMultipleStartPadRouting(window, mgr) : OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwitchRouteMultipleStartPadRouting.Exucecute();
                return true;
            default:
                return false;
        }
    }
    public OperationResult ApplyRouteMultipleStartPadRouting(IPCBDataCore window, DetailCommandModeManager dcmmanager)
    {
        // Because the lookup uses CommandManager.CurrentType, only the active mode's flag is
        // affected.
        var modeSetting = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        // No setting for the mode means there is nothing to toggle.
        if (modeSetting == null) return OperationResult.Failed;

        // For example, a stored true results in a call with false, and the Set command carries out
        // the write.
        window.CommandManager.Commands.SetRouteMultipleStartPadRouting.Exucecute(!modeSetting.SharedStartWithStreetRoutingFromPadStack);
        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                {
                    return CommandEntryType.None;
                }
        }
    }

    public override string ToString()
    {
        return "RoutingMultipleStartPadRouting";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny on the current mode's execute type returns
        // false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
