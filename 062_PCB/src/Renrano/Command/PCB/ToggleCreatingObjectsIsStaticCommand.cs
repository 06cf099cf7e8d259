/*
 * Inverts the static flag for created copper. It always reads the DynamicCopper mode setting,
 * whatever the command manager's current type is, and applies the result through
 * SetCreatingObjectsIsStatic. With zero parameters Execute does this directly, while
 * ExecuteAtUnitConsideration delegates to SwitchCreatingObjectsCopperType. The result is always
 * Cancel.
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
    internal sealed class ToggleCreatingObjectsIsStaticCommand : OperationCommand
    {
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if(anal.Parameters.Count == 0) return ToggleCreatingObjectsIsStatic(window, mgr);
            return OperationResult.Cancel;
        }
        
        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch(anal.Parameters.Count)
                {
                case 0:
                    {
                        window.CommandManager.Commands.SwitchCreatingObjectsCopperType.Exucecute();
                        return true;
                    }
            }
            return false;
        }
        
        public OperationResult ToggleCreatingObjectsIsStatic(IPCBDataCore PCBData, DetailCommandModeManager Current)
        {
            // The setting is not null-checked, so GetModeSetting must return a setting for
            // DynamicCopper.
            AbstractModeSetting setting = PCBData.Environment.GetModeSetting(PCBItemType.DynamicCopper);
            // The setting is only read here; the inverted value is applied by the set-command,
            // before the notification.
            PCBData.CommandManager.Commands.SetCreatingObjectsIsStatic.Exucecute(!setting.SharedIsStatic);
            PCBData.Environment.Mode.OnPropertyChanged(StringTable.GetString(51109));
            return OperationResult.Cancel;
        }
        
        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Always Continue, regardless of the parameter count.
            return CommandEntryType.CommandEntry_Continue;
        }
        
        public override string ToString()
        {
            return StringTable.GetString(51116);
        }
        
        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Enabled when EqualsAny, called with no candidates on the current mode's
            // DetailCmdExecuteType, returns false.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
    }
}
