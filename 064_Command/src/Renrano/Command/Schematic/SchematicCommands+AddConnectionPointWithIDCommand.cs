/*
 * Adds a connection point whose id the caller supplies. Exucecute returns UnOperated at or past
 * ViewerLimit. Otherwise it records the call text with the Catetaker as a DoubleEntry, has the
 * detail command found for the current EditType add the point with that id, and then calls After
 * on the current mode. GetCommandString gives an escaped text form without changing anything.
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
        public class AddConnectionPointWithIDCommand : ISchematicAddConnectionPointWithIDCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 3 };

            public AddConnectionPointWithIDCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(int id, long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                // The id comes first and a comma follows the last coordinate; id 4 at (10, 20)
                // gives "ConnectionPointWithID(4,10,20,);".
                string commandString =
                "ConnectionPointWithID" + "(" +
                id.ToString() + "," +
                pointX.ToString() + "," + pointY.ToString() + "," +
                ");";
                // Recording comes first. The looked-up command must be an
                // AddConnectionPointWithIdCommand, or the as cast yields null and the call throws.
                commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.DoubleEntry);
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8929))
                    as AddConnectionPointWithIdCommand)
                    .AddConnectionPointWithId(
                    commandManager.Library, id, pointX, pointY, commandManager.CurrentMode);
                #endregion
                // Runs only once the point has been added without an exception.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, long pointX, long pointY)
            {
                return "ConnectionPointWithID(" + CommandAnalyzer.Escape(id, pointX, pointY) + ");";
            }
        }
    }
}
