/*
 * Shows or hides the reference of the selected objects and logs the change. After the role-limit
 * check and the one-time mode lookup, the visibility flag goes to the detail mode with the library
 * and current mode. A history entry of type Edit is then recorded.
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
        public class SetSelectedObjectsReferenceVisibleCommand : IPCBSetSelectedObjectsReferenceVisibleCommand
        {
            private PCBCommandManager commandManager;
            private List<int> propertyIds;
            private SetReferenceVisibleCommand detailMode;

            public SetSelectedObjectsReferenceVisibleCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                propertyIds = new List<int>
                {
                    1
                };
            }

            public CommandResponse Exucecute(bool visible)
            {
                if ((int)Utility.Const.ApplicationRole.LimitState >= 3)
                {
                    return CommandResponse.UnOperated;
                }

                // The mode is looked up once per instance under its own string-table key and kept
                // in the field.
                if (detailMode == null)
                {
                    detailMode = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType]
                        .GetCommandMode(StringTable.GetString(44401)) as SetReferenceVisibleCommand;
                }

                detailMode.ApplyReferenceVisibility(commandManager.Library, visible, commandManager.CurrentMode);

                // bool.ToString gives True or False, so a call with false yields the prefix, then
                // "False", then the suffix.
                string history = StringTable.GetString(44382) + visible.ToString() +
                    StringTable.GetString(44218);

                commandManager.Library.Catetaker.EntryCommand(history, CommandEntryType.Edit);

                return CommandResponse.Operated;
            }

            /// <summary>
            /// The command text passes the flag through Escape, rather than the ToString form used
            /// for the history line.
            /// </summary>
            public string GetCommandString(bool visible)
                => StringTable.GetString(44216) + Utility.Command.CommandAnalyzer.Escape(visible) +
                    StringTable.GetString(44164);
        }
    }
}
