/*
 * Adds a device block for a named sheet, spanning the rectangle from (startX, startY) to (endX,
 * endY). The detail command assigns the new id. Past the ViewerLimit check, Exucecute only
 * forwards to AddDeviceBlockWithNewId with the manager's library and current mode. It records
 * nothing with the Catetaker and does not call After.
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
        public class AddDeviceBlockCommand : ISchematicAddDeviceBlockCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 5 };

            public AddDeviceBlockCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(string sheetName, long startX, long startY, long endX, long endY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8532))
                    as global::AddDeviceBlockCommand)
                    .AddDeviceBlockWithNewId(
                    commandManager.Library, sheetName, startX, startY, endX, endY, commandManager.CurrentMode);
                #endregion
                return CommandResponse.Operated;
            }

            public string GetCommandString(string sheetName, long startX, long startY, long endX, long endY)
            {
                // The escaped sheet name and four coordinates go inside a single pair of double
                // quotes, giving DeviceBlock("...");.
                return "DeviceBlock(" + "\"" + CommandAnalyzer.Escape(sheetName, startX, startY, endX, endY) + "\"" + ");";
            }
        }
    }
}
