/*
 * Wires the restricted-area replacement into detail command mode. With no parameters,
 * ExecuteAtUnitConsideration fires the ReplaceSelectedShapeToRestrictedArea command from the
 * window's command manager and reports the input as handled, while Execute hands off to
 * ExecuteCore. Any parameter makes Execute cancel and ExecuteAtUnitConsideration return false. The
 * entry type, enablement rule and limit level match those of the other detail commands in this
 * folder.
 */
using System.Linq;
using System.Windows.Input;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.CSharp;
using Renrano.Command.PCB.Operation;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB.DetailCommand
{
    internal sealed class ReplaceShapeToRestrictedAreaCommand2 : OperationCommand
    {
        public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Parameters are not accepted; the count alone chooses the path.
            if (anal.Parameters.Count == 0)
            {
                return (this.ExecuteCore(window, mgr));
            }
            return OperationResult.Cancel;
        }

        public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            switch (anal.Parameters.Count)
            {
                // True signals that the input was handled here; any other count yields false.
                case 0:
                    window.CommandManager.Commands.ReplaceSelectedShapeToRestrictedArea.Exucecute();
                    return true;
                default:
                    return false;
            }
        }

        public OperationResult ExecuteCore(IPCBDataCore p, DetailCommandModeManager x)
        {
            return OperationResult.Cancel;
        }


        public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            // Both branches give Entry, so the parameter count does not change the entry type.
            switch (anal.Parameters.Count)
            {
                case 0:
                    return CommandEntryType.Entry;
                default:
                    return CommandEntryType.Entry;
            }
        }

        public override string ToString()
        {
            return StringTable.GetString(64950);
        }

        /// <summary>
        /// The command is enabled only while EqualsAny() on the current mode's execute type is
        /// false.
        /// </summary>
        public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
            return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
        }

        public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    }
}
