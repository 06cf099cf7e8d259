/*
 * Cycles the reference line type of a differential pair through a DifferentialPairAxisCommand
 * detail mode. Exucecute returns UnOperated at or past the viewer limit. Otherwise it resolves the
 * mode from the manager's EditType once, caches it, and calls CycleReferenceLineType with the
 * library and current mode.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Interface.Command;
using Renrano.Data;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Utility.Const;
using Renrano.Utility.Calc;
using Renrano.Utility.Interface;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    { 
        public class ChangeDifferentailPairAxisCommand : IPCBChangeDifferentailPairAxisCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Filled on the first permitted call and kept, so every later call works on the same
            /// mode object.
            /// </summary>
            private Renrano.Command.PCB.Operation.DifferentialPairAxisCommand cachedChangeDifferentialPairAxisMode;
            public ChangeDifferentailPairAxisCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Returned before the lookup, so a blocked call leaves the cache unset.
                    return CommandResponse.UnOperated;
                }
                if (this.cachedChangeDifferentialPairAxisMode == null)
                {
                    this.cachedChangeDifferentialPairAxisMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(8826)) as Renrano.Command.PCB.Operation.DifferentialPairAxisCommand;
                }
                // No target type is passed; which reference line type comes next is left to
                // CycleReferenceLineType.
                this.cachedChangeDifferentialPairAxisMode.CycleReferenceLineType(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(8799);
            }
        }
    }
}
