/*
 * Lets the PCB command manager open the export dialog of an ExportBomCommand detail mode.
 * Exucecute returns UnOperated at the viewer limit or stricter. Otherwise it resolves the mode
 * from the manager's EditType once, caches it, and shows the dialog with the library and current
 * mode.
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
        public class BomCommand : IPCBBomCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// The lookup result is cast to this Operation-namespace type with as, and the result
            /// is kept for later calls.
            /// </summary>
            private Renrano.Command.PCB.Operation.ExportBomCommand cachedBomMode;
            public BomCommand(PCBCommandManager parent)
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
                if (this.cachedBomMode == null)
                {
                    this.cachedBomMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(8887)) as Renrano.Command.PCB.Operation.ExportBomCommand;
                }
                // Operated is returned once ShowExportBomDialog returns; the method does not
                // inspect what the dialog did.
                this.cachedBomMode.ShowExportBomDialog(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(8883);
            }
        }
    }
}
