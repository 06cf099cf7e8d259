/*
 * Adds a device port at a position, with an I/O type and a net name, and lets the detail command
 * assign its id. Past the ViewerLimit check, Exucecute forwards straight to AddDevicePortWithNewId
 * on the command looked up for the current EditType. It passes the manager's library and current
 * mode, records nothing with the Catetaker, and skips After.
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
        public class AddDevicePortCommand : ISchematicAddDevicePortCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 4 };

            public AddDevicePortCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(long pointX, long pointY, PortIOType portIOType, string netName)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8698))
                    as global::AddDevicePortCommand)
                    .AddDevicePortWithNewId(
                    commandManager.Library, pointX, pointY, portIOType, netName, commandManager.CurrentMode);
                #endregion
                return CommandResponse.Operated;
            }

            public string GetCommandString(long pointX, long pointY, PortIOType portIOType, string netName)
            {
                // The text is named CellPort, not DevicePort, and all escaped arguments share one
                // pair of double quotes.
                return "CellPort(" + "\"" + CommandAnalyzer.Escape(pointX, pointY, portIOType, netName) + "\"" + ");";
            }
        }
    }
}
