/*
 * Sets a reference string on the selected objects and records the edit in the library's history.
 * Exucecute gates on the role limit and resolves the detail mode on first use. It applies the
 * reference, then builds a history line around the raw value and enters it as an Edit.
 * GetCommandString gives the escaped command form.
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
        public class SetSelectedObjectsReferenceCommand : IPCBSetSelectedObjectsReferenceCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private SetReferenceCommand2 detailMode;

            public SetSelectedObjectsReferenceCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    1
                };
            }

            public CommandResponse Exucecute(string reference)
            {
                // A limit state of 3 or more returns UnOperated, so neither the reference nor the
                // history changes.
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(44509)) as SetReferenceCommand2;
                }

                detailMode.ApplyReferenceToSelected(commandManager.Library, reference, commandManager.CurrentMode);

                // The history text embeds the reference as given and unescaped, unlike
                // GetCommandString. A null reference contributes nothing to the concatenation.
                string history = StringTable.GetString(44337) + reference +
                    StringTable.GetString(44307);

                // The entry is made only after the apply call returns, so the history line follows
                // the change. An exception from the detail mode skips it.
                commandManager.Library.Catetaker.EntryCommand(history, CommandEntryType.Edit);

                return CommandResponse.Operated;
            }

            public string GetCommandString(string reference)
                => StringTable.GetString(44304) + Utility.Command.CommandAnalyzer.Escape(reference) +
                    StringTable.GetString(44403);
        }
    }
}
