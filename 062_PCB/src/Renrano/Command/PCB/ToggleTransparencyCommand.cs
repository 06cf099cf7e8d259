/*
 * Inverts TransparencyIsEnable in the environment's PCBOpacitySetting and then runs Refresh. With
 * zero parameters Execute does this directly, while ExecuteAtUnitConsideration delegates to
 * SwitchAllowTransparency. Any other count cancels, or returns false. The result is always
 * OperationResult.Cancel.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    internal sealed class ToggleTransparencyCommand : OperationCommand
    {
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if(anal.Parameters.Count == 0) return ToggleTransparency(window, mgr);
            return OperationResult.Cancel;
        }
        
        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch(anal.Parameters.Count)
                {
                case 0:
                    {
                        window.CommandManager.Commands.SwitchAllowTransparency.Exucecute();
                        return true;
                    }
            }
            return false;
        }
        
        public OperationResult ToggleTransparency(IPCBDataCore PCBData, DetailCommandModeManager Current)
        {
            // The current value is read into a local, then negated and written back through the
            // same property path.
            bool TempAllowTransparencyIsEnable = PCBData.Environment.PCBOpacitySetting.TransparencyIsEnable;
            PCBData.Environment.PCBOpacitySetting.TransparencyIsEnable = !TempAllowTransparencyIsEnable;
            // Refresh follows the write so it sees the new transparency state.
            PCBData.CommandManager.Commands.Refresh.Exucecute();
            return OperationResult.Cancel;
        }
        
        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Always Continue, regardless of the parameter count.
            return CommandEntryType.CommandEntry_Continue;
        }
        
        public override string ToString()
        {
            return StringTable.GetString(50259);
        }
        
        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
    }
}
