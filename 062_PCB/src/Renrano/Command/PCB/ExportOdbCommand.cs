/*
 * Provides the ODB export as a PCB command, either through a dialog or straight to a directory
 * with a silent flag. Both forms share an exporter fetched from the edit-type settings on their
 * first permitted call, and both pass the manager's library and current mode. Both return
 * UnOperated without exporting when the limit state is 3 or above.
 */
using Renrano.Utility.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class ExportOdbCommand : IPCBExportOdbCommand
        {
            PCBCommandManager commandManager;
            List<int> editModeIds;
            /// <summary>
            /// Named with global:: because the bare name inside this class refers to the class
            /// itself.
            /// </summary>
            global::ExportOdbCommand exporter;

            public ExportOdbCommand(PCBCommandManager parent)
            {
                commandManager = parent;

                editModeIds = new List<int>() { 0, 2 };
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportOdb) as global::ExportOdbCommand;
                    exporter.ExportOdbWithDialog(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return "pcb exportodb;";
            }

            /// <summary>
            /// Here the destination is a directory, not a file name, and it goes to ExportOdbToFile
            /// together with isSilent.
            /// </summary>
            public CommandResponse Exucecute(string dir, bool isSilent)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportOdb) as global::ExportOdbCommand;
                    exporter.ExportOdbToFile(commandManager.Library, dir, isSilent, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string dir, bool isSilent)
            {
                // The directory and the flag pass through one Escape call and follow the exportodb
                // keyword.
                return "pcb exportodb " + CommandAnalyzer.Escape(dir, isSilent) + ";";
            }
        }
    }
}
