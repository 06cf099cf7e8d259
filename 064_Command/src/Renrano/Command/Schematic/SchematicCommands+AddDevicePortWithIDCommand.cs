/*
 * Adds a device port with a caller-chosen id, position, I/O type and net name. Exucecute returns
 * UnOperated at or past ViewerLimit. Otherwise it records a CellPortWithID text with the Catetaker
 * as a DoubleEntry and has the detail command's AddDevicePortWithId create the port. It then calls
 * After on the current mode. GetCommandString returns an escaped variant of the text.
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
        public class AddDevicePortWithIDCommand : ISchematicAddDevicePortWithIDCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 5 };

            public AddDevicePortWithIDCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(int id, long pointX, long pointY, PortIOType portIOType, string netName)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                // The I/O type is written through its enum ToString, and only the net name is
                // quoted. Id 5 at (30, 60) with net N1 gives CellPortWithID(5,30,60,<type>,"N1");.
                string commandString =
                "CellPortWithID" + "(" +
                id.ToString() + "," +
                pointX.ToString() + "," + pointY.ToString() + "," + portIOType + "," + "\"" + netName + "\"" +
                ");";
                // The entry is recorded before the port is added. If the lookup does not return an
                // AddDevicePortWithIdCommand, the as cast is null and the call throws.
                commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.DoubleEntry);
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8254))
                    as AddDevicePortWithIdCommand)
                    .AddDevicePortWithId(
                    commandManager.Library, id, pointX, pointY, portIOType, netName, commandManager.CurrentMode);
                #endregion
                // Reached only if AddDevicePortWithId returned normally.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, long pointX, long pointY, PortIOType portIOType, string netName)
            {
                return "CellPortWithID(" + "\"" + CommandAnalyzer.Escape(id, pointX, pointY, portIOType, netName) + "\"" + ");";
            }
        }
    }
}
