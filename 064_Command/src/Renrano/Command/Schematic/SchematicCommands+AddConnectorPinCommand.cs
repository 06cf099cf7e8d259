/*
 * Adds a connector pin whose id is assigned by the detail command. After the ViewerLimit check,
 * Exucecute goes straight to the detail command's AddConnectorPinWithNewId. It passes the pin
 * library id and name, position, visibility, electric type, swap id and net name, along with the
 * manager's library and current mode. Nothing is recorded with the Catetaker here, and After is
 * not called.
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
        public class AddConnectorPinCommand : ISchematicAddConnectorPinCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 8 };

            public AddConnectorPinCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(string pinLibraryId, string pinLibraryName, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, string netName)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8924))
                    as global::AddConnectorPinCommand)
                    .AddConnectorPinWithNewId(
                    commandManager.Library, pinLibraryId, pinLibraryName, pointX, pointY, visible, electricType, pinSwapId, netName, commandManager.CurrentMode);
                #endregion
                return CommandResponse.Operated;
            }

            public string GetCommandString(string pinLibraryId, string pinLibraryName, long pointX, long pointY, bool visible, ElectricType electricType, string pinSwapId, string netName)
            {
                // The whole escaped argument list sits inside one pair of double quotes, giving
                // the shape ConnectorPin("...");. The WithID variant's recorded text instead
                // quotes each string on its own.
                return "ConnectorPin(" + "\"" + CommandAnalyzer.Escape(pinLibraryId, pinLibraryName, pointX, pointY, visible, electricType, pinSwapId, netName) + "\"" + ");";
            }
        }
    }
}
