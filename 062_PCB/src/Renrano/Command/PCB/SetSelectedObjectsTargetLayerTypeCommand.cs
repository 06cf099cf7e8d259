/*
 * Sets a target layer type, given as a string, on the selected objects. Exucecute returns
 * UnOperated when the role limit state is 3 or more. Otherwise it resolves the detail mode once
 * and passes the string with the library and current mode, without making a history entry.
 * GetCommandString escapes the string between fixed fragments.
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
        public class SetSelectedObjectsTargetLayerTypeCommand : IPCBSetSelectedObjectsTargetLayerTypeCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private SetTargetLayerTypeCommand2 detailMode;

            public SetSelectedObjectsTargetLayerTypeCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    1
                };
            }

            public CommandResponse Exucecute(string targetLayerType1)
            {
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(43319)) as SetTargetLayerTypeCommand2;
                }

                // The string is forwarded unchanged, null included.
                detailMode.ApplyTargetLayerType(commandManager.Library, targetLayerType1, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escaping is left to CommandAnalyzer here; this class does not alter the type string
            /// itself.
            /// </summary>
            public string GetCommandString(string targetLayerType1)
                => StringTable.GetString(43285) + Utility.Command.CommandAnalyzer.Escape(targetLayerType1)
                + StringTable.GetString(43378);
        }
    }
}
