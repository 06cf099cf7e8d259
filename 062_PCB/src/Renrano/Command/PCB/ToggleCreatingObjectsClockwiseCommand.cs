/*
 * Inverts SharedIsClockwise on the current mode's setting and passes the new value to
 * SetCreatingObjectsIsClockwise. It then raises a property-changed notification on the environment
 * mode. With zero parameters Execute does this directly, while ExecuteAtUnitConsideration
 * delegates to SwitchCreatingObjectsIsClockwise. Any other count cancels, or returns false, and
 * the result is always Cancel.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB
{
    internal sealed class ToggleCreatingObjectsClockwiseCommand : OperationCommand
    {
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if(anal.Parameters.Count == 0) return ToggleCreatingObjectsIsClockwise(window, mgr);
            return OperationResult.Cancel;
        }
        
        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch(anal.Parameters.Count)
                {
                case 0:
                    {
                        window.CommandManager.Commands.SwitchCreatingObjectsIsClockwise.Exucecute();
                        return true;
                    }
            }
            return false;
        }
        
        public OperationResult ToggleCreatingObjectsIsClockwise(IPCBDataCore PCBData, DetailCommandModeManager Current)
        {
            AbstractModeSetting setting = PCBData.Environment.GetModeSetting(PCBData.CommandManager.CurrentType);
            // The loop runs at most once. A null setting skips straight to Cancel with no
            // set-command and no notification.
            while(setting != null)
            {
                // Same as negation: true gives false, and false gives true.
                bool IsClockwise = setting.SharedIsClockwise ? false : true;
                // The setting is written before the set-command runs, so both carry the same
                // value.
                setting.SharedIsClockwise = IsClockwise;
                PCBData.CommandManager.Commands.SetCreatingObjectsIsClockwise.Exucecute(IsClockwise);
                // Notifies only after both updates, so listeners see the final state.
                PCBData.Environment.Mode.OnPropertyChanged(StringTable.GetString(51084));
                break;
            }
            return OperationResult.Cancel;
        }
        
        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Always Continue, regardless of the parameter count.
            return CommandEntryType.CommandEntry_Continue;
        }
        
        public override string ToString()
        {
            return StringTable.GetString(51184);
        }
        
        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
    }
}
