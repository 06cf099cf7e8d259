/*
 * Adds a circle with a caller-chosen id into the group given by groupId. Exucecute returns
 * UnOperated at or past ViewerLimit. Otherwise it records an underscore-joined text with the
 * Catetaker as a DoubleEntry and has the looked-up AddCircleWithIdCommand's CreateCircle build the
 * circle in that group. It then calls After on the current mode. GetCommandString gives an
 * escaped, parenthesized form instead.
 */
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
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        public partial class AddCircleToGroupWithIDCommand : ISchematicAddCircleToGroupWithIDCommand
        {
            public CommandResponse Exucecute(int id, int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                // Ten values joined with underscores and closed by a slash; id 3 in group 1 with
                // center (100, 200) and radius 50 starts "CircleToGroupWithID 3_1_" and ends
                // "_100_200_50/".
                string commandString =
                "CircleToGroupWithID " + string.Join("_", new object[] {
                id, groupId, lineType, filledType, lineColor, filledColor, thickness, pointX, pointY, r }) + "/";

                // Recording comes first. A lookup result other than an AddCircleWithIdCommand
                // makes the as cast null, and CreateCircle then throws.
                commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.DoubleEntry);
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(9177))
                    as AddCircleWithIdCommand)
                    .CreateCircle(
                    commandManager.Library, id, groupId, lineType, filledType, lineColor, filledColor, thickness, pointX, pointY, r, commandManager.CurrentMode);
                #endregion
                // Reached only after CreateCircle returns without an exception.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            /// <summary>
            /// Uses parentheses and escaped arguments, unlike the underscore-and-slash text
            /// recorded by Exucecute.
            /// </summary>
            public string GetCommandString(int id, int groupId, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness, long pointX, long pointY, long r)
            {
                return "CircleToGroupWithID(" + CommandAnalyzer.Escape(id, groupId, lineType, filledType, lineColor, filledColor, thickness, pointX, pointY, r) + ");";
            }
        }
    }
}
