/*
 * Base class for the solid operation commands, giving each overridable member a default: Execute
 * fails, ExecuteAtUnitConsideration returns false, IsEntryCatetaker returns NonRecord, IsEnable
 * returns true and LimitLevel is ViewerLimit. A subclass that overrides nothing therefore rejects
 * every command while still reporting itself enabled.
 */
using Renrano.Command.Solid.CommandMode;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.Solid.Operation
{
    public class OperationCommand
    {
        public virtual OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return OperationResult.Failed;
        }

        public virtual bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return false;
        }

        /// <summary>
        /// Same as object.ToString, which gives the type name; the subclasses here replace it with
        /// resource text.
        /// </summary>
        public override string ToString()
        {
            return base.ToString();
        }

        public virtual CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return CommandEntryType.NonRecord;
        }

        public virtual bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return true;
        }

        public virtual ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
