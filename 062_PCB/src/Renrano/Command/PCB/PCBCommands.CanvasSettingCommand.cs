/*
 * Opens the canvas setting dialog through a CanvasSettingCommand detail mode of the Operation
 * namespace. There is no limit-state check, so it runs under the viewer limit as well. The mode is
 * looked up for the manager's EditType on the first call and cached.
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
        public class CanvasSettingCommand : IPCBCanvasSettingCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// This nested class shares the simple name CanvasSettingCommand, so the Operation type
            /// must be written fully qualified to refer to it.
            /// </summary>
            private Renrano.Command.PCB.Operation.CanvasSettingCommand cachedCanvasSettingMode;
            public CanvasSettingCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() {0 };
            }
            public CommandResponse Exucecute()
            {
                if (this.cachedCanvasSettingMode == null)
                {
                    this.cachedCanvasSettingMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(8906)) as Renrano.Command.PCB.Operation.CanvasSettingCommand;
                }
                this.cachedCanvasSettingMode.ShowCanvasSettingDialog(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(8764);
            }
        }
    }
}
