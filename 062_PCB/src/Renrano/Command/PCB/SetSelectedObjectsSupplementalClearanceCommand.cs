/*
 * Sets an extra clearance value on the selected objects. Exucecute checks the role limit state,
 * resolves the detail mode lazily, and hands it the clearance with the library and current mode.
 * This command makes no history entry of its own. GetCommandString wraps the escaped value in
 * string-table text.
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
        public class SetSelectedObjectsSupplementalClearanceCommand : IPCBSetSelectedObjectsSupplementalClearanceCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private SupplementalClearanceCommand detailMode;

            public SetSelectedObjectsSupplementalClearanceCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    1
                };
            }

            /// <summary>
            /// The long clearance is forwarded as is; zero or negative values are not filtered
            /// here.
            /// </summary>
            public CommandResponse Exucecute(long clearance)
            {
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // The mode is looked up on the first execution only and kept in the field.
                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(44633)) as SupplementalClearanceCommand;
                }

                detailMode.ApplySupplementalClearance(commandManager.Library, clearance, commandManager.CurrentMode);

                return CommandResponse.Operated;
            }

            public string GetCommandString(long clearance)
                => StringTable.GetString(43425) + Utility.Command.CommandAnalyzer.Escape(clearance)
                    + StringTable.GetString(43400);
        }
    }
}
