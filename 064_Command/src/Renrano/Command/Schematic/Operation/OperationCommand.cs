/*
 * Base for the schematic operation commands. Every virtual member supplies a neutral default. A
 * subclass that overrides nothing fails on both Execute and ExecuteAtUnitConsideration, answers
 * None to IsEntryCatetaker, is always enabled and requires ViewerLimit.
 */
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic.Operation
{
    public class OperationCommand
    {
        /// <summary>
        /// Execute reports through an OperationResult. ExecuteAtUnitConsideration only reports, as
        /// a bool, whether it dispatched the command.
        /// </summary>
        public virtual OperationResult Execute(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) => OperationResult.Failure;
        public virtual bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) => false;
        
        public override string ToString() => base.ToString();

        public virtual CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) => CommandEntryType.None;
        public virtual bool IsEnable(IDataCore window, CommandAnalyzer anal, CommandMode.DetailCommandModeManager mgr) => true;

        public virtual ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
