/*
 * Sets whether the selected objects refuse teardrops. Exucecute gates on the role limit state,
 * resolves the matching detail mode once, and passes the flag with the library and current mode.
 * Unlike the reference commands, it makes no history entry here. GetCommandString wraps the
 * escaped flag in fixed string-table text.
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
        public class SetSelectedObjectsRefusingTearDropCommand : IPCBSetSelectedObjectsRefusingTearDropCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private SetRefusingTearDropCommand2 detailMode;

            public SetSelectedObjectsRefusingTearDropCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    1
                };
            }

            public CommandResponse Exucecute(bool refusingTearDrop)
            {
                // Limit state values of 3 and up block the edit, and the library is left as it
                // was.
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // The mode is cached per command instance, so later calls skip the settings
                // lookup.
                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(44162)) as SetRefusingTearDropCommand2;
                }

                detailMode.ApplyRefusingTearDrop(commandManager.Library, refusingTearDrop, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(bool refusingTearDrop)
                => StringTable.GetString(44271) + Utility.Command.CommandAnalyzer.Escape(refusingTearDrop) +
                    StringTable.GetString(44235);
        }
    }
}
