/*
 * Sets a rectangular pad on the selected pad stacks for one layer, given a size, an offset and a
 * corner radius. Exucecute checks the application role and resolves its detail mode on first use.
 * It then forwards every argument together with the manager's library and current mode.
 * GetCommandString builds the matching command text from the same seven values.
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
        public class SetSelectedObjectsRectanglePadToPadStackCommand : IPCBSetSelectedObjectsRectanglePadToPadStackCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private SetRectanglePadToPadStackCommand2 detailMode;

            public SetSelectedObjectsRectanglePadToPadStackCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    7
                };
            }

            public CommandResponse Exucecute(int layerNo, string layerType, long width, long height, long offsetX, long offsetY, long radius)
            {
                // Returns UnOperated without touching the library when the role's limit state,
                // cast to int, is 3 or above. For example, 2 proceeds and 3 stops here.
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // The mode is cached after the first lookup, so a later change to
                // commandManager.EditType does not pick a different mode for this instance.
                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(44450)) as SetRectanglePadToPadStackCommand2;
                }

                detailMode.SetSelectedRectanglePadToPadStack(commandManager.Library, layerNo, layerType, width, height,
                                   offsetX, offsetY, radius, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The arguments go to Escape in the same order Exucecute takes them, between two fixed
            /// string-table fragments.
            /// </summary>
            public string GetCommandString(int layerNo, string layerType, long width, long height, long offsetX, long offsetY, long radius)
                => StringTable.GetString(44425) + Utility.Command.CommandAnalyzer.Escape(layerNo, layerType, width, height, offsetX, offsetY, radius) +
                    StringTable.GetString(44511);
        }
    }
}
