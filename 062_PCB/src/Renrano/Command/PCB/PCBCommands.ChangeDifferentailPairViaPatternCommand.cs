/*
 * Sets a differential pair via pattern through a DifferentialPairViaPatternCommand detail mode and
 * formats the chosen pattern as command text. The only Exucecute overload takes the new pattern
 * type and returns UnOperated at or past the viewer limit. Otherwise it resolves and caches the
 * mode from the manager's EditType on first use. It then calls SetViaPattern with the library, the
 * type and the current mode.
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
using Renrano.Utility.Calc;
using Renrano.Utility.Interface;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class ChangeDifferentailPairViaPatternCommand : IPCBChangeDifferentailPairViaPatternCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Set on the first permitted call and never reset.
            /// </summary>
            private Renrano.Command.PCB.Operation.DifferentialPairViaPatternCommand cachedChangeDifferentialPairViaPatternMode;
            public ChangeDifferentailPairViaPatternCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 1 };
            }
            public CommandResponse Exucecute(DifferentialPairViaPatternType newType)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedChangeDifferentialPairViaPatternMode == null)
                {
                    this.cachedChangeDifferentialPairViaPatternMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(11698)) as Renrano.Command.PCB.Operation.DifferentialPairViaPatternCommand;
                }
                this.cachedChangeDifferentialPairViaPatternMode.SetViaPattern(this.commandManager.Library,newType, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(DifferentialPairViaPatternType newType)
            {
                // The pattern enum is escaped alone in a one-element array between two
                // string-table entries, so the text carries only that value.
                return StringTable.GetString(11665) + CommandAnalyzer.Escape(new Object[] {newType}) + StringTable.GetString(11775);
            }
        }
    }
}
