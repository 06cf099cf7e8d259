/*
 * Starts a free line with a given line type, color, thickness and layer, and the detail command
 * assigns its id. No points are passed here. Past the ViewerLimit check, Exucecute forwards to
 * CreateAutoIdFreeLine on the looked-up AddAutoIdFreeLineCommand with the manager's library and
 * current mode. It records nothing with the Catetaker and does not call After.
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
        public class AddFreeLineCommand : ISchematicAddFreeLineCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 4 };
                            
            public AddFreeLineCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Returns UnOperated without touching the library when LimitState is at or past
            /// ViewerLimit.
            /// </summary>
            public CommandResponse Exucecute( LineType lineType, uint lineColor, long thickness, string layer)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8291))
                    as AddAutoIdFreeLineCommand)
                    .CreateAutoIdFreeLine(
                    commandManager.Library,
                      lineType, lineColor, thickness, layer, commandManager.CurrentMode);
                #endregion
                return CommandResponse.Operated;
            }

            public string GetCommandString(LineType lineType, uint lineColor, long thickness, string layer)
            {
                // Unlike the pin and port forms, the escaped arguments are not wrapped in extra
                // quotes.
                return "FreeLine" +
                    "(" + CommandAnalyzer.Escape(lineType,
            lineColor, thickness, layer) + ");";
            }
        }
    }
}
