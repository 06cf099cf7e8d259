/*
 * Sets a square pad on the selected pad stacks for one layer from a diameter, an offset and a
 * radius. Exucecute returns UnOperated when the role limit state is 3 or more. Otherwise it
 * resolves the detail mode once and forwards the six values with the manager's library and current
 * mode. GetCommandString renders the same six values as command text.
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
        public class SetSelectedObjectsSquarePadToPadStackCommand : IPCBSetSelectedObjectsSquarePadToPadStackCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private SetSquarePadToPadStackCommand2 detailMode;
            
            public SetSelectedObjectsSquarePadToPadStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    6
                };
            }

            public CommandResponse Exucecute(int layerNo, string layerType, long diameter, long offsetX, long offsetY, long radius)
            {
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // The mode is resolved lazily and kept. If the `as` cast fails, the field stays
                // null, and the following Apply call then throws a NullReferenceException.
                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(44948)) as SetSquarePadToPadStackCommand2;
                }

                detailMode.ApplySquarePadToPadStack(commandManager.Library, layerNo, layerType, diameter, offsetX, 
                    offsetY, radius, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The values are escaped in Exucecute's parameter order and framed by a prefix and
            /// suffix from the string table.
            /// </summary>
            public string GetCommandString(int layerNo, string layerType, long diameter, long offsetX, long offsetY, long radius)
                => StringTable.GetString(45054) + Utility.Command.CommandAnalyzer.Escape(layerNo, 
                    layerType, diameter, offsetX, offsetY, radius)
                    + StringTable.GetString(44999);
        }
    }
}
