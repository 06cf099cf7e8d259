/*
 * Adds a device block with a caller-chosen id for a named sheet and rectangle. Exucecute returns
 * UnOperated at or past ViewerLimit. Otherwise it records the call text with the Catetaker as a
 * DoubleEntry and has the detail command's AddDeviceBlockWithId create the block. It then calls
 * After on the current mode. GetCommandString returns an escaped form instead and does nothing
 * else.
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
        public class AddDeviceBlockWithIDCommand : ISchematicAddDeviceBlockWithIDCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 6 };

            public AddDeviceBlockWithIDCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(int id, string sheetName, long startX, long startY, long endX, long endY)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                // Only the sheet name is quoted, and it is not escaped. Sheet "A" with id 2 from
                // (0, 0) to (100, 50) gives DeviceBlockWithID(2,"A",0,0,100,50);.
                string commandString =
                "DeviceBlockWithID" + "(" +
                id.ToString() + "," +
                "\"" + sheetName + "\"" + "," + startX.ToString() + "," + startY.ToString() + "," + endX.ToString() + "," + endY.ToString() +
                ");";
                // Recording precedes creation. A non-AddDeviceBlockWithIdCommand lookup result
                // leaves the as cast null, so the call throws.
                commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.DoubleEntry);
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8599))
                    as AddDeviceBlockWithIdCommand)
                    .AddDeviceBlockWithId(
                    commandManager.Library, id, sheetName, startX, startY, endX, endY, commandManager.CurrentMode);
                #endregion
                // Reached only when AddDeviceBlockWithId finished without throwing.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string sheetName, long startX, long startY, long endX, long endY)
            {
                return "DeviceBlockWithID(" + "\"" + CommandAnalyzer.Escape(id, sheetName, startX, startY, endX, endY) + "\"" + ");";
            }
        }
        
    }
}
