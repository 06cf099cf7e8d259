/*
 * Routes this command to PourToAllCopper on a PourAllCopperCommand detail mode. Exucecute returns
 * UnOperated at or past the viewer limit. Otherwise it resolves the mode for the manager's
 * EditType on first use, caches it, and passes the library and current mode.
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
        public class CalcAllClearancesCommand : IPCBCalcAllClearancesCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Resolved once and reused; a later EditType change does not replace it.
            /// </summary>
            private Renrano.Command.PCB.Operation.PourAllCopperCommand cachedCalcAllClearancesMode;
            public CalcAllClearancesCommand(PCBCommandManager parent)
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
                if (this.cachedCalcAllClearancesMode == null)
                {
                    this.cachedCalcAllClearancesMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(8893)) as Renrano.Command.PCB.Operation.PourAllCopperCommand;
                }
                // Unlike the selected-copper command, no entry is recorded with the library's
                // Catetaker after this call.
                this.cachedCalcAllClearancesMode.PourToAllCopper(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(8875);
            }
        }
    }
}
