/*
 * Inverts IsAllowLoopRoute on the environment's PCBRouteSetting and raises a property-changed
 * notification on the environment mode. With zero parameters Execute flips the flag directly,
 * while ExecuteAtUnitConsideration routes through SwitchAllowRouteLoop. Any other count cancels,
 * or returns false. The result is always OperationResult.Cancel.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    internal sealed class ToggleAllowRouteLoopCommand : OperationCommand
    {
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if(anal.Parameters.Count == 0) return ToggleAllowLoopRoute(window, mgr);
            return OperationResult.Cancel;
        }
        
        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch(anal.Parameters.Count)
                {
                case 0:
                    {
                        window.CommandManager.Commands.SwitchAllowRouteLoop.Exucecute();
                        return true;
                    }
            }
            return false;
        }
        
        public OperationResult ToggleAllowLoopRoute(IPCBDataCore PCBData, DetailCommandModeManager Current)
        {
            PCBRouteSetting SavedSetting = PCBData.Environment.PCBRouteSetting;
            // Plain negation: an allowed loop becomes disallowed, and a disallowed one becomes
            // allowed.
            SavedSetting.IsAllowLoopRoute = !SavedSetting.IsAllowLoopRoute;
            // The notification comes after the flip so that listeners read the new value; its
            // property name comes from the string table.
            PCBData.Environment.Mode.OnPropertyChanged(StringTable.GetString(50185));
            return OperationResult.Cancel;
        }
        
        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Always Continue, regardless of the parameter count.
            return CommandEntryType.CommandEntry_Continue;
        }
        
        public override string ToString()
        {
            return StringTable.GetString(50296);
        }
        
        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
    }
}
