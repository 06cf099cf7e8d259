/*
 * Maps the IPC-2581 export onto the PCB command interface in two forms: a dialog-driven export,
 * and a direct export to a file name with a silent flag. Both forms share a detail command fetched
 * from the edit-type settings on first use. Both refuse to run, returning UnOperated, when the
 * limit state's integer value is 3 or more.
 */
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class ExportIPC2581Command : IPCBExportIPC2581Command
        {
            PCBCommandManager commandManager;
            /// <summary>
            /// Stays null until the first permitted Exucecute call; whichever overload runs first
            /// fills it for the other.
            /// </summary>
            Ipc2581ExportCommand exporter;
            List<int> editModeIds;

            public ExportIPC2581Command(PCBCommandManager parent)
            {
                commandManager = parent;
                editModeIds = new List<int>() { 0, 2 };
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportIPC2581) as Ipc2581ExportCommand;
                    exporter.ExportIpc2581ByDialog(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return "pcb exportipc2581;";
            }

            public CommandResponse Exucecute(string fileName, bool isSilent)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportIPC2581) as Ipc2581ExportCommand;
                    // isSilent is passed straight through with the file name; this wrapper opens
                    // no dialog of its own.
                    exporter.ExportIpc2581ToPath(commandManager.Library, fileName, isSilent, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string fileName, bool isSilent)
            {
                // Both arguments go through one Escape call and are appended after the command
                // keyword.
                return "pcb exportipc2581 " + CommandAnalyzer.Escape(fileName, isSilent) + ";";
            }
        }
    }
}
