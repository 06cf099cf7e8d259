/*
 * Cancels the current mode through a CancelOperationCommand detail mode. Unlike the editing
 * commands, Exucecute has no limit-state check, so it also runs in viewer-limited states. It
 * resolves the mode from the manager's EditType once, caches it, and calls CancelCurrentMode.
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
        public class CancelCommand : IPCBCancelCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Kept after the first Exucecute and reused on every later call.
            /// </summary>
            private global::CancelOperationCommand cachedCancelMode;
            public CancelCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() {0 };
            }
            public CommandResponse Exucecute()
            {
                if (this.cachedCancelMode == null)
                {
                    this.cachedCancelMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(8922)) as global::CancelOperationCommand;
                }
                // Returns Operated after CancelCurrentMode returns, with no check of its outcome.
                this.cachedCancelMode.CancelCurrentMode(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(8899);
            }
        }
    }
}
