/*
 * Exposes an online BOM export as a PCB command whose detail command is looked up lazily by edit
 * type and kept for later calls. Execution is allowed only when the limit state's integer value is
 * under 3, and the command string is the constant pcb exportdigikeybom;.
 */
using Renrano.Utility.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Const;
using Renrano.Utility;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class ExportDigikeyBomCommand : IPCBExportDigikeyBomCommand
        {
            PCBCommandManager commandManager;

            DigikeyBomCommand exporter;

            List<int> editModeIds;

            public ExportDigikeyBomCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editModeIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                // At 3 or above nothing is looked up or exported, and the caller gets UnOperated
                // instead of Operated.
                if ((int)ApplicationRole.LimitState < 3)
                {
                    // Resolved from the settings for the manager's EditType at the moment of the
                    // first permitted call.
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportDigikeyBom) as DigikeyBomCommand;
                    exporter.ExportDigikeyBomOnline(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return "pcb exportdigikeybom;";
            }
        }
    }
}
