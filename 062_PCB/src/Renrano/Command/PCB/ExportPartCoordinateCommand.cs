/*
 * Exposes the part-coordinate export as a PCB command in two forms: a dialog-driven call, and one
 * that writes to a given file name and takes the bEditerOpen flag. Both share one exporter
 * resolved from the edit-type settings on the first permitted call. Both return UnOperated when
 * the limit state's integer value is 3 or more.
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
        public class ExportPartCoordinateCommand : IPCBExportPartCoordinateCommand
        {
            PCBCommandManager commandManager;
            List<int> editModeIds;
            /// <summary>
            /// global:: selects the top-level detail command type, because the nested class hides
            /// that name here.
            /// </summary>
            global::ExportPartCoordinateCommand exporter;

            public ExportPartCoordinateCommand(PCBCommandManager parent)
            {
                commandManager = parent;

                editModeIds = new List<int>() { 0, 2 };
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportPartCoordinate) as global::ExportPartCoordinateCommand;
                    exporter.ExportPartCoordinateWithDialog(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return "pcb exportpartcoordinate;";
            }

            /// <summary>
            /// Either overload can be the first to fill the exporter field; the other then reuses
            /// that instance.
            /// </summary>
            public CommandResponse Exucecute(string fileName, bool bEditerOpen)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportPartCoordinate) as global::ExportPartCoordinateCommand;
                    exporter.ExportPartCoordinateToFile(commandManager.Library, fileName, bEditerOpen, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string fileName, bool bEditerOpen)
            {
                // Produces pcb exportpartcoordinate followed by the escaped file name and flag,
                // then a semicolon.
                return "pcb exportpartcoordinate " + CommandAnalyzer.Escape(fileName, bEditerOpen) + ";";
            }
        }
    }
}
