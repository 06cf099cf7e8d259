/*
 * Sets only the X coordinate of the selected objects' start point and records it. After the
 * role-limit gate and the one-time detail mode lookup, ApplyStartPointX receives the value with
 * the library and current mode. A history entry of type Edit follows.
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
        public class SetSelectedObjectsStartPointXCommand : IPCBSetSelectedObjectsStartPointXCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private StartPointXCommand detailMode;

            public SetSelectedObjectsStartPointXCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    1
                };
            }

            public CommandResponse Exucecute(long pointX)
            {
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // The looked-up mode must be a StartPointXCommand; otherwise the `as` cast leaves
                // the field null.
                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(44697)) as StartPointXCommand;
                }

                detailMode.ApplyStartPointX(commandManager.Library, pointX, commandManager.CurrentMode);

                // With pointX 1500, the entry is the prefix, then "1500", then the suffix.
                string history = StringTable.GetString(44795) + pointX.ToString() +
                    StringTable.GetString(44764);

                // The entry is recorded after the apply call, so it appears only when that call
                // returns normally.
                commandManager.Library.Catetaker.EntryCommand(history, CommandEntryType.Edit);

                return CommandResponse.Operated;
            }

            public string GetCommandString(long pointX)
                => StringTable.GetString(44762) + Utility.Command.CommandAnalyzer.Escape(pointX) +
                    StringTable.GetString(44603);
        }
    }
}
