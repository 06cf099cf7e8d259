/*
 * Runs the gate-to-editing-library action for the current edit type. Exucecute returns UnOperated
 * at or past ViewerLimit. Otherwise it calls BreakNotImplemented on the looked-up command with the
 * manager's library and current mode, and returns Operated. It records nothing with the Catetaker
 * and does not call After.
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
        public class AddGateToEditingLibraryCommand : ISchematicAddGateToEditingLibraryCommand
        {
            private SchematicCommandManager commandManager;
            List<int> typeCodes = new List<int>() { 0 };

            public AddGateToEditingLibraryCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                #region Command Script
                (DetailCommandMode.AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(8326))
                    as global::AddGateToEditingLibraryCommand)
                    .BreakNotImplemented(
                    commandManager.Library, commandManager.CurrentMode);
                #endregion
                return CommandResponse.Operated;
            }

            /// <summary>
            /// The text is the fixed string BlockToLibrary(); whatever the library or mode holds.
            /// </summary>
            public string GetCommandString()
            {
                return "BlockToLibrary();";
            }
        }
    }
}
