/*
 * Changes the differential pair gap through a DifferentialPairGapCommand detail mode, either by
 * prompting or by applying a given gap, and formats the gap as command text. Both Exucecute
 * overloads return UnOperated at or past the viewer limit. They share one mode cached from the
 * manager's EditType. The parameterless overload prompts, and the Int64 overload applies the value
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Renrano.Interface.Command;
using Renrano.Data;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Utility.Const;
using Renrano.Utility.Interface;
using Renrano.Utility.Calc;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class ChangeDifferentialPairGapCommand : IPCBChangeDifferentialPairGapCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Whichever overload runs first fills this; the other overload's own lookup key is
            /// then never used.
            /// </summary>
            private global::DifferentialPairGapCommand cachedChangeDifferentialPairGapMode;
            public ChangeDifferentialPairGapCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 0 ,1 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedChangeDifferentialPairGapMode == null)
                {
                    this.cachedChangeDifferentialPairGapMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(11773)) as global::DifferentialPairGapCommand;
                }
                this.cachedChangeDifferentialPairGapMode.PromptDifferentialPairGap(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(11731);
            }

            public CommandResponse Exucecute(Int64 gap)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedChangeDifferentialPairGapMode == null)
                {
                    // Only reached while the cache is empty, which happens only if this overload
                    // makes the first permitted call.
                    this.cachedChangeDifferentialPairGapMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(11575)) as global::DifferentialPairGapCommand;
                }
                // gap is passed as given, between the library and CurrentMode, with no clamping
                // here.
                this.cachedChangeDifferentialPairGapMode.ApplyDifferentialPairGap(this.commandManager.Library, gap, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(Int64 gap)
            {
                // The gap is escaped as a single-element array, so one Int64 value sits between
                // the two string-table entries.
                return StringTable.GetString(11565) + CommandAnalyzer.Escape(new Object[] { gap }) + StringTable.GetString(11522);
            }
        }
    }
}
