/*
 * Sets the first target point type of the selected objects and records it in history. Exucecute
 * gates on the role limit and resolves its detail mode on first use. It applies the
 * TargetPointType, then logs a history line built from the value's ToString as an Edit.
 * GetCommandString gives the escaped command form.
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
        public class SetSelectedObjectsTargetPointType1Command : IPCBSetSelectedObjectsTargetPointType1Command
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private TargetPointTypeCommand detailMode;

            public SetSelectedObjectsTargetPointType1Command(PCBCommandManager parent)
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

                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(43376)) as TargetPointTypeCommand;
                }

                detailMode.ApplyTargetPointType(commandManager.Library, targetPointType, commandManager.CurrentMode);

                // Because of the null-conditional call, a null targetPointType contributes nothing
                // instead of throwing. The line then holds just the two string-table fragments.
                string history = StringTable.GetString(43357) + targetPointType?.ToString()
                    + StringTable.GetString(43193);

                // The entry is made after ApplyTargetPointType returns, so the change comes before
                // its history line.
                commandManager.Library.Catetaker.EntryCommand(history, CommandEntryType.Edit);

                return CommandResponse.Operated;
            }

            public string GetCommandString(TargetPointType targetPointType)
                => StringTable.GetString(43175) + Utility.Command.CommandAnalyzer.Escape(targetPointType) +
                    StringTable.GetString(43139);
        }
    }
}
