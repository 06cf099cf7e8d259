/*
 * Moves one group into another, both given by id. Exucecute returns UnOperated at or past
 * ViewerLimit. Otherwise it records a GroupToGroup text with the Catetaker as a DoubleEntry and
 * calls MoveIntoGroup on the looked-up GroupToGroupCommand. It then calls After on the current
 * mode. GetCommandString returns the same call in escaped form.
 */
using System.Collections.Generic;
using System.Text;

using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Command.Schematic.DetailCommandMode;

namespace Renrano.Command.Schematic
{
    partial class SchematicCommands
    {
        public class AddGroupToGroupCommand : ISchematicAddGroupToGroupCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 2 };
    
            public AddGroupToGroupCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(int toGroupID,int fromGroupID)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                // The target group comes before the source; moving group 4 into group 1 is
                // recorded as GroupToGroup(1,4);.
                string commandString =
                "GroupToGroup" + "(" +
                toGroupID.ToString() + "," + fromGroupID.ToString() +
                ");";
                // Recorded before the move. If the lookup does not yield a GroupToGroupCommand,
                // the as cast is null and MoveIntoGroup throws.
                commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.DoubleEntry);
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8399))
                    as GroupToGroupCommand)
                    .MoveIntoGroup(
                   commandManager.Library, toGroupID, fromGroupID, commandManager.CurrentMode);
                #endregion
                // Reached only once MoveIntoGroup has returned normally.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int toGroupID,int fromGroupID)
            {
                return "GroupToGroup" + "(" +
                    CommandAnalyzer.Escape(toGroupID, fromGroupID)+ ");";
            }
        }
    }
}
