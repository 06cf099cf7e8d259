/*
 * Sets only the Y coordinate of the selected objects' start point and logs it, mirroring the X
 * command with its own string-table keys. Exucecute returns UnOperated when the role limit state
 * is 3 or more. Otherwise it resolves the detail mode once, calls ApplyStartPointY, and enters a
 * history line as an Edit.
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
        public class SetSelectedObjectsStartPointYCommand : IPCBSetSelectedObjectsStartPointYCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private StartPointYCommand detailMode;

            public SetSelectedObjectsStartPointYCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    1
                };
            }

            public CommandResponse Exucecute(long pointY)
            {
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // Once set, the field is reused, so the mode chosen from the first call's EditType
                // stays for this instance.
                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(44601)) as StartPointYCommand;
                }

                detailMode.ApplyStartPointY(commandManager.Library, pointY, commandManager.CurrentMode);

                // A pointY of 250 gives the prefix, then "250", then the suffix.
                string history = StringTable.GetString(44571) + pointY.ToString() +
                    StringTable.GetString(44668);

                commandManager.Library.Catetaker.EntryCommand(history, CommandEntryType.Edit);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The command text escapes the value, while the history line uses plain ToString.
            /// </summary>
            public string GetCommandString(long pointY)
                => StringTable.GetString(44666) + Utility.Command.CommandAnalyzer.Escape(pointY) +
                    StringTable.GetString(44635);
        }
    }
}
