/*
 * Adds a connector pin with a caller-chosen id. Exucecute returns UnOperated at or past
 * ViewerLimit. Otherwise it writes a text form of the call to the Catetaker as a DoubleEntry. It
 * then has the detail command's CreateConnectorPin build the pin from that id and the pin data,
 * and finally calls After on the current mode. GetCommandString produces a different, escaped form
 * that wraps the whole argument list in one pair of quotes.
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
        public class AddConnectorPinWithIDCommand : ISchematicAddConnectorPinWithIDCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 9 };

            public AddConnectorPinWithIDCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(int id, string pinLibraryId, string pinLibraryName, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, string netName)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                // Each string argument is wrapped in double quotes as it stands, and a null string
                // becomes "". The bool prints as True or False. For id 7 at (0, 40), visible, the
                // text begins ConnectorPinWithID(7, and has 0,40,True, after the two library
                // strings.
                string commandString =
                "ConnectorPinWithID" + "(" +
                id.ToString() + "," +
                "\"" + pinLibraryId + "\"" + "," + "\"" + pinLibraryName + "\"" + "," +
                pointX.ToString() + "," + pointY.ToString() + "," + visible.ToString() + "," + electricType + "," + "\"" + pinSwapId + "\"" + "," + "\"" + netName + "\"" +
                ");";
                // The text is recorded before the pin exists. If the looked-up command is not an
                // AddConnectorPinCommand2, the as cast yields null and the call throws.
                commandManager.Library.Catetaker.EntryCommand(commandString, Data.Memento.CommandEntryType.DoubleEntry);
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8551))
                    as AddConnectorPinCommand2)
                    .CreateConnectorPin(
                    commandManager.Library, id, pinLibraryId, pinLibraryName, pointX, pointY, visible, electricType, pinSwapId, netName, commandManager.CurrentMode);
                #endregion
                // Reached only after CreateConnectorPin returns normally.
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }

            public string GetCommandString(int id, string pinLibraryId, string pinLibraryName, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, string netName)
            {
                return "ConnectorPinWithID(" + "\"" + CommandAnalyzer.Escape(id, pinLibraryId, pinLibraryName, pointX, pointY, visible, electricType, pinSwapId, netName) + "\"" + ");";
            }
        }
    }
}
