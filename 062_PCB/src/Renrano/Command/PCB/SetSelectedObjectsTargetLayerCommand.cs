/*
 * Assigns a target layer number to the selected objects. After the role-limit gate, the detail
 * mode found on first use receives the layer number with the library and current mode. No history
 * is written here. GetCommandString produces the command form from the same number.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Utility.Type;
using Renrano.Interface.Command;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class SetSelectedObjectsTargetLayerCommand : IPCBSetSelectedObjectsTargetLayerCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private SetTargetLayerCommand2 detailMode;

            public SetSelectedObjectsTargetLayerCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// The int layer number is passed through without any range check in this method.
            /// </summary>
            public CommandResponse Exucecute(int targetLayer1)
            {
                // A limit state of 3 or higher returns UnOperated with nothing changed.
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // The mode is cached, so the EditType at the first call decides which mode is
                // used.
                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(43510)) as SetTargetLayerCommand2;
                }

                detailMode.ApplyTargetLayer(commandManager.Library, targetLayer1, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(int targetLayer1)
                => StringTable.GetString(43496) + Utility.Command.CommandAnalyzer.Escape(targetLayer1)
                    + StringTable.GetString(43465);
        }
    }
}
