/*
 * Adds a connection point at a given position and lets the detail command choose the new id.
 * Exucecute returns UnOperated at or past ViewerLimit. Otherwise it records a command string with
 * the Catetaker as a DoubleUnNest entry, then calls the detail command's
 * AddConnectionPointWithNewId with the manager's library and current mode. Unlike the id variants,
 * it does not call After on the current mode.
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
        public class AddConnectionPointCommand : ISchematicAddConnectionPointCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 2 };

            public AddConnectionPointCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(long pointX, long pointY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                // Each coordinate is followed by a comma, so (10, -5) is recorded as
                // "ConnectionPoint(10,-5,);", which is not the text GetCommandString returns.
                string commandString =
                "ConnectionPoint" + "(" +
                pointX.ToString() + "," + pointY.ToString() + "," +
                ");";
                // Recorded with DoubleUnNest, whereas the id variants use DoubleEntry.
                commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.DoubleUnNest);
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8792))
                    as global::AddConnectionPointCommand)
                    .AddConnectionPointWithNewId(
                    commandManager.Library, pointX, pointY, commandManager.CurrentMode);
                #endregion
                return CommandResponse.Operated;
            }
            public string GetCommandString(long pointX, long pointY)
            {
                return "ConnectionPoint(" + CommandAnalyzer.Escape(pointX, pointY) + ");";
            }
        }
    }
}
