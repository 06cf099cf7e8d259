/*
 * Hands library linking from the PCB command manager to a LinkLibraryCommand detail mode.
 * Exucecute returns UnOperated at the viewer limit or stricter. Otherwise it resolves the mode for
 * the manager's EditType on first use, caches it, and calls LinkLibrary with the library and
 * current mode.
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
using Renrano.Utility.Interface;
using Renrano.Utility.Calc;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        /// <summary>
        /// CCMLinkLibraryCommand
        /// </summary>
        public class CCMLinkLibraryCommand : IPCBCCMLinkLibraryCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Resolved on the first permitted Exucecute and kept afterwards, so each later call
            /// reuses the same mode object.
            /// </summary>
            private Renrano.Command.PCB.Operation.LinkLibraryCommand cachedCcmLinkLibraryMode;
            public CCMLinkLibraryCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 0 };
            }
            public CommandResponse Exucecute()
            {
                // A blocked call returns before the lookup, so the cache stays empty until a
                // permitted call.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedCcmLinkLibraryMode == null)
                {
                    this.cachedCcmLinkLibraryMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(8730)) as Renrano.Command.PCB.Operation.LinkLibraryCommand;
                }
                this.cachedCcmLinkLibraryMode.LinkLibrary(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(8715);
            }
        }
    }
}
