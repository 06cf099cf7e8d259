/*
 * Starts a free line with a caller-chosen id, line type, color, thickness and layer. Exucecute
 * returns UnOperated at or past ViewerLimit. Otherwise it records a FreeLineWithID text with the
 * Catetaker as a DoubleEntry and has the looked-up AddFreeLineCommand's CreateFreeLine build the
 * line. It then calls After on the current mode. GetCommandString gives an escaped form instead.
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
        public class AddFreeLineWithIDCommand : ISchematicAddFreeLineWithIDCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 5 };
                            
            public AddFreeLineWithIDCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(int id, LineType lineType, uint lineColor, long thickness, string layer)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                // The color prints as a decimal uint and only the layer is quoted; a null layer
                // becomes "". Id 9, color 255, thickness 2 on layer L gives
                // FreeLineWithID(9,<type>,255,2,"L");.
                string commandString =
                "FreeLineWithID" + "(" +
                id.ToString() + "," +
                 lineType + "," + lineColor + "," + thickness + "," + "\"" + layer + "\"" +
                ");";
                // Recording comes before creation. A lookup result that is not the global
                // AddFreeLineCommand makes the as cast null, and CreateFreeLine then throws.
                commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.DoubleEntry);
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8281))
                    as global::AddFreeLineCommand)
                    .CreateFreeLine(
                    commandManager.Library, id,
                      lineType, lineColor, thickness, layer, commandManager.CurrentMode);
                #endregion
                // Reached only after CreateFreeLine returns without an exception.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, LineType lineType, uint lineColor, long thickness, string layer)
            {
                return "FreeLineWithID(" + CommandAnalyzer.Escape(id, lineType,
            lineColor, thickness, layer) + ");";
            }
        }
    }
}
