/*
 * Sets the second target point type of the selected objects, as the counterpart of the
 * first-target command with its own detail mode and string-table keys. After the role-limit gate
 * and the one-time mode lookup, ApplySecondaryTargetPointType receives the value with the library
 * and current mode. A history line is then entered as an Edit.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Utility.Type;
using Renrano.Interface.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class SetSelectedObjectsTargetPointType2Command : IPCBSetSelectedObjectsTargetPointType2Command
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private SecondaryTargetPointTypeCommand detailMode;

            public SetSelectedObjectsTargetPointType2Command(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    1
                };
            }
            
            public CommandResponse Exucecute(TargetPointType targetPointType)
            {
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // The mode found under its key must be a SecondaryTargetPointTypeCommand.
                // Otherwise the cast yields null and the next call throws.
                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(43137)) as SecondaryTargetPointTypeCommand;
                }

                detailMode.ApplySecondaryTargetPointType(commandManager.Library, targetPointType, commandManager.CurrentMode);

                // A null value adds nothing to the line through the null-conditional ToString. Any
                // other value's own ToString text appears between the fragments.
                string history = StringTable.GetString(43246) + targetPointType?.ToString()
                    + StringTable.GetString(43210);

                commandManager.Library.Catetaker.EntryCommand(history, CommandEntryType.Edit);

                return CommandResponse.Operated;
            }

            public string GetCommandString(TargetPointType targetPointType)
                => StringTable.GetString(43208) + Utility.Command.CommandAnalyzer.Escape(targetPointType) +
                    StringTable.GetString(43028);
        }
    }
}
