/*
 * Applies a rectangle drill to the selected pad stacks without taking any arguments. The detail
 * mode reads the values it needs itself. The flow is a role-limit check, then a detail mode
 * resolved on first use, then one call into that mode with the manager's library and current mode.
 */
using System.Text;
using Renrano.Utility.Type;
using Renrano.Interface.Command;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public partial class SetSelectedObjectsRectangleDrillToPadStackCommand : IPCBSetSelectedObjectsRectangleDrillToPadStackCommand
        {
            public CommandResponse Exucecute()
            {
                // When the role's limit state, cast to int, is 3 or higher, the method returns
                // UnOperated before any lookup or edit. A value of 2 goes on, while 3 stops here.
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // The detail mode is resolved once, from the edit-type settings for the manager's
                // current EditType, and reused on later calls.
                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(41482)) as SetRectangleDrillToPadStackCommand2;
                }

                detailMode.SetSelectedRectangleDrillFromData(commandManager.Library, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString()
                => StringTable.GetString(41567);
        }
    }
}
