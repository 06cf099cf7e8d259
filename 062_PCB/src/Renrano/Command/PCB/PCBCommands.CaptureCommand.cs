/*
 * Starts capture mode through a CaptureModeCommand detail mode. Exucecute has no limit-state
 * check, so it also runs under the viewer limit. It resolves the mode from the manager's EditType
 * on first call, caches it, and passes the library and current mode to StartCaptureMode.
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
        public class CaptureCommand : IPCBCaptureCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Resolved once and reused; later EditType changes do not replace it.
            /// </summary>
            private Renrano.Command.PCB.Operation.CaptureModeCommand cachedCaptureMode;
            public CaptureCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() {0 };
            }
            public CommandResponse Exucecute()
            {
                if (this.cachedCaptureMode == null)
                {
                    this.cachedCaptureMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(8748)) as Renrano.Command.PCB.Operation.CaptureModeCommand;
                }
                // Each call starts capture mode again on the cached object and reports Operated.
                this.cachedCaptureMode.StartCaptureMode(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(8724);
            }
        }
    }
}
