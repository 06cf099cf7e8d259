/*
 * Switches the visibility of every layer in the environment's LayerStack and then runs Refresh.
 * With zero parameters Execute does this directly, while ExecuteAtUnitConsideration delegates to
 * SwitchAllLayerVisible. Any other parameter count makes Execute cancel and makes
 * ExecuteAtUnitConsideration return false. The result is always OperationResult.Cancel.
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
    internal sealed class ToggleAllLayerVisibleCommand : OperationCommand
    {
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if(anal.Parameters.Count == 0) return ToggleAllLayerVisible(window, mgr);
            return OperationResult.Cancel;
        }
        
        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch(anal.Parameters.Count)
                {
                case 0:
                    {
                        window.CommandManager.Commands.SwitchAllLayerVisible.Exucecute();
                        return true;
                    }
            }
            return false;
        }
        
        public OperationResult ToggleAllLayerVisible(IPCBDataCore PCBData, DetailCommandModeManager Current)
        {
            LayerStack LayerStack = PCBData.Environment.LayerSetting;
            // How each layer's visibility changes is decided inside SwitchAllLayerVisibleChange;
            // this method only triggers the change.
            LayerStack.SwitchAllLayerVisibleChange();
            // Refresh runs after the change so it sees the new visibility.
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
            return StringTable.GetString(50207);
        }
        
        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Enabled when EqualsAny, called with no candidates on the current mode's
            // DetailCmdExecuteType, returns false.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
    }
}
