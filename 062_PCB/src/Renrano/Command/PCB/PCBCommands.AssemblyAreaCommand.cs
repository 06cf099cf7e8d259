/*
 * Gives the PCB command manager an assembly-area command that switches the matching detail command
 * mode on. Exucecute returns UnOperated when the limit state is at the viewer limit or stricter.
 * Otherwise it looks up the mode for the manager's EditType once, caches it, and hands it the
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
using Renrano.Utility.Interface;
using Renrano.Utility.Calc;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        /// <summary>
        /// AssemblyAreaCommand
        /// </summary>
        public class AssemblyAreaCommand : IPCBAssemblyAreaCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Looked up on the first permitted Exucecute and kept for the life of this command
            /// object.
            /// </summary>
            private global::CreateAssemblyAreaCommand3 cachedAssemblyAreaMode;
            public AssemblyAreaCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedAssemblyAreaMode == null)
                {
                    this.cachedAssemblyAreaMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(9102)) as global::CreateAssemblyAreaCommand3;
                }
                // Every permitted call reaches SetAssemblyAreaMode, including repeat calls, and
                // the method reports Operated without checking any result from it.
                this.cachedAssemblyAreaMode.SetAssemblyAreaMode(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(9201);
            }
        }
    }
}
