/*
 * Moves the start point of the selected objects to given X and Y coordinates and logs the change.
 * Exucecute gates on the role limit and resolves the detail mode once. It applies both coordinates
 * in a single call, then records one history entry that holds both values.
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
        public class SetSelectedObjectsStartPointCommand : IPCBSetSelectedObjectsStartPointCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private SetStartPointCommand2 detailMode;

            public SetSelectedObjectsStartPointCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    2
                };
            }

            public CommandResponse Exucecute(long startX, long startY)
            {
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(44920)) as SetStartPointCommand2;
                }

                // Both coordinates are passed in one call and logged as one history entry, not as
                // two separate edits.
                detailMode.ApplyStartPoint(commandManager.Library, startX, startY, commandManager.CurrentMode);

                // Three string-table fragments frame the two values. For example, startX 100 and
                // startY 200 give the prefix, "100", a separator, "200" and the suffix.
                string history = StringTable.GetString(44891) + startX.ToString() +
                    StringTable.GetString(44733) + startY.ToString() +
                    StringTable.GetString(44731);

                commandManager.Library.Catetaker.EntryCommand(history, CommandEntryType.Edit);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// Escape gets X then Y, matching Exucecute's parameter order.
            /// </summary>
            public string GetCommandString(long startX, long startY)
                => StringTable.GetString(44729) + Utility.Command.CommandAnalyzer.Escape(startX, startY)
                    + StringTable.GetString(44699);
        }
    }
}
