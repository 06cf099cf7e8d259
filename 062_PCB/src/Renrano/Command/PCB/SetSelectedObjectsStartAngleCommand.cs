/*
 * Sets the start angle of the selected objects and records it in history. The angle is a long
 * passed through unchanged to the detail mode, along with the library and current mode. Afterwards
 * a history line is built from the angle's ToString form and entered as an Edit.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Utility.Type;
using Renrano.Interface.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class SetSelectedObjectsStartAngleCommand : IPCBSetSelectedObjectsStartAngleCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private SetStartAngleCommand2 detailMode;

            public SetSelectedObjectsStartAngleCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    1
                };
            }

            public CommandResponse Exucecute(long angle)
            {
                // Returns UnOperated before any lookup or edit when the role's limit state is 3 or
                // greater.
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                    .GetCommandMode(StringTable.GetString(44997)) as SetStartAngleCommand2;
                }

                detailMode.ApplyStartAngle(commandManager.Library, angle, commandManager.CurrentMode);

                // For an angle of 90, the history reads the prefix, then "90", then the suffix. No
                // unit conversion happens here.
                string history = StringTable.GetString(44856) + angle.ToString() +
                    StringTable.GetString(44826);

                commandManager.Library.Catetaker.EntryCommand(history, CommandEntryType.Edit);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escape receives the same long value, so the command text carries the value that
            /// Exucecute would apply.
            /// </summary>
            public string GetCommandString(long angle)
                => StringTable.GetString(44824) + Utility.Command.CommandAnalyzer.Escape(angle) +
                    StringTable.GetString(44922);
        }
    }
}
