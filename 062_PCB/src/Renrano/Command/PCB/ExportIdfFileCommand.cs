/*
 * Runs the IDF file export through a detail command that is obtained from the edit-type settings
 * and cached after the first allowed call. The export receives the manager's library and current
 * mode.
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
        public class ExportIdfFileCommand : IPCBExportIdfFileCommand
        {
            PCBCommandManager commandManager;
            List<int> editModeIds;

            ExportIdfCommand exporter;

            public ExportIdfFileCommand(PCBCommandManager parent)
            {
                editModeIds = new List<int>() { 0 };

                commandManager = parent;
            }

            public CommandResponse Exucecute()
            {
                // Limit-state values of 3 or more leave the exporter untouched and yield
                // UnOperated.
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportIdfFile) as ExportIdfCommand;
                    // The exporter's Execute method takes the library and mode; no file name is
                    // passed from this layer.
                    exporter.Execute(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                // The keyword is exportidfcmd rather than one formed from the class name.
                return "pcb exportidfcmd;";
            }

        }
    }
}
