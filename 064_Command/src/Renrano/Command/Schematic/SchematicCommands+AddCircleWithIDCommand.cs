/*
 * Adds a circle with a caller-chosen id to the schematic being edited. Exucecute returns
 * UnOperated when ApplicationRole.LimitState is at or past ViewerLimit. Otherwise it records a
 * text form of the call with the library's Catetaker, passes the circle data to the detail command
 * looked up for the manager's current EditType, and then calls After on the current mode.
 * GetCommandString builds a separate, escaped text form and runs nothing.
 */
using System.Collections.Generic;
using System.Linq;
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
        public class AddCircleWithIDCommand : ISchematicAddCircleWithIDCommand
        {
            List<int> typeCodes = new List<int>() { 9 };
            /// <summary>
            /// Owning manager, set once in the constructor; it supplies the library, EditType and
            /// current mode on every call.
            /// </summary>
            private SchematicCommandManager commandManager;

            public AddCircleWithIDCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(int id, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                // Joins all nine arguments with underscores and ends with a slash; for id 3,
                // center (100, 200) and radius 50 the text starts "CircleWithID 3_" and ends
                // "_100_200_50/".
                string commandString =
                "CircleWithID " + string.Join("_", new object[] {
                id, lineType, filledType, lineColor, filledColor, thickness, pointX, pointY, r }) + "/";

                // The entry is recorded before the circle is added. If the looked-up command is
                // not an AddCircleCommand, the as cast yields null and the call throws.
                commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.DoubleEntry);
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8807))
                    as global::AddCircleCommand)
                    .AddCircleData(
                    commandManager.Library, id, lineType, filledType, lineColor, filledColor, thickness, pointX, pointY, r, commandManager.CurrentMode);
                #endregion
                // Reached only if the detail call returned without throwing.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r)
            {
                return "CircleWithID(" + CommandAnalyzer.Escape(id, lineType, filledType, lineColor, filledColor, thickness, pointX, pointY, r) + ");";
            }
        }
    }
}
