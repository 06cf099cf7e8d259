/*
 * Prompts for the differential pair via gap through a DifferentialPairViaGapCommand detail mode.
 * Exucecute returns UnOperated at or past the viewer limit. Otherwise it resolves the mode from
 * the manager's EditType once, caches it, and calls PromptDifferentialPairViaGap with the library
 * and current mode.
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
        public partial class ChangeDifferentialPairViaGapCommand : IPCBChangeDifferentialPairViaGapCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Resolved on the first permitted call and reused; a later EditType change does not
            /// swap it.
            /// </summary>
            private global::DifferentialPairViaGapCommand cachedChangeDifferentialPairViaGapMode;
            public ChangeDifferentialPairViaGapCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 0,2 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    // Returned before the lookup, so a blocked call never fills the cache.
                    return CommandResponse.UnOperated;
                }
                if (this.cachedChangeDifferentialPairViaGapMode == null)
                {
                    this.cachedChangeDifferentialPairViaGapMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(11520)) as global::DifferentialPairViaGapCommand;
                }
                this.cachedChangeDifferentialPairViaGapMode.PromptDifferentialPairViaGap(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                // Returns fixed text from the string table, with no arguments escaped.
                return StringTable.GetString(11619);
            }
        }
    }
}
