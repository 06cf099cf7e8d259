/*
 * Switches the corner shape for objects being created between Line and Arc, based on the current
 * mode's setting. The new value is applied through SetCreatingObjectsCornerShapeType rather than
 * written into the setting here. A Square line cap blocks the toggle. Execute acts only with zero
 * parameters, and ExecuteAtUnitConsideration delegates to SwitchCornerShapeType.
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
    internal sealed class ToggleCornerShapeCommand : OperationCommand
    {
        public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            if(anal.Parameters.Count == 0) return ToggleCornerShapeType(window, mgr);
            return OperationResult.Cancel;
        }
        
        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch(anal.Parameters.Count)
                {
                case 0:
                    {
                        window.CommandManager.Commands.SwitchCornerShapeType.Exucecute();
                        return true;
                    }
            }
            return false;
        }
        
        public OperationResult ToggleCornerShapeType(IPCBDataCore PCBData, DetailCommandModeManager Current)
        {
            AbstractModeSetting setting = PCBData.Environment.GetModeSetting(PCBData.CommandManager.CurrentType);
            // A missing setting or a Square cap cancels with no change, so only non-Square caps
            // such as Circle can toggle corners.
            if(setting == null || setting.SharedLineCapType == LineCapType.Square) return OperationResult.Cancel;
            // Line becomes Arc, and any other value, Arc included, becomes Line.
            PCBData.CommandManager.Commands.SetCreatingObjectsCornerShapeType.Exucecute(setting.SharedCornerShapeType == CornerShapeType.Line ? CornerShapeType.Arc : CornerShapeType.Line);
            return OperationResult.Cancel;
        }
        
        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Always Continue, regardless of the parameter count.
            return CommandEntryType.CommandEntry_Continue;
        }
        
        public override string ToString()
        {
            return StringTable.GetString(50251);
        }
        
        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Enabled when EqualsAny, called with no candidates on the current mode's
            // DetailCmdExecuteType, returns false.
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }
    }
}
