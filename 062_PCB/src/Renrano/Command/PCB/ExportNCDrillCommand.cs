/*
 * Exposes the NC drill export as a PCB command in three forms: dialog-based with an open-document
 * flag, straight to a file with silent and open-document flags, and a plain call with no
 * arguments. All three check the limit state first and return UnOperated when its integer value is
 * 3 or more. Otherwise they share one exporter looked up from the edit-type settings on first use.
 * GetCommandString overloads mirror each Exucecute form as script text.
 */
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class ExportNCDrillCommand : IPCBExportNCDrillCommand
        {
            PCBCommandManager commandManager;
            List<int> editModeIds;
            /// <summary>
            /// Null until the first permitted call; later calls reuse it regardless of any change
            /// to the manager's EditType.
            /// </summary>
            ExportNcDrillCommand exporter;

            public ExportNCDrillCommand(PCBCommandManager parent)
            {
                editModeIds = new List<int>() { 1, 3, 0 };

                commandManager = parent;
            }

            /// <summary>
            /// The flag is handed to the dialog-driven export together with the library and current
            /// mode.
            /// </summary>
            public CommandResponse Exucecute(bool openDoc)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportNCDrill) as ExportNcDrillCommand;
                    exporter.ExportNcDrillWithDialog(commandManager.Library, openDoc, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(bool openDoc)
            {
                return "pcb exportncdrill " + CommandAnalyzer.Escape(openDoc) + ";";
            }

            /// <summary>
            /// The argument order of file name, silent flag and open-document flag is kept both in
            /// the exporter call and in the escaped script arguments.
            /// </summary>
            public CommandResponse Exucecute(string fileName, bool isSilent, bool openDoc)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportNCDrill) as ExportNcDrillCommand;
                    exporter.ExportNcDrillToFile(commandManager.Library, fileName, isSilent, openDoc, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string fileName, bool isSilent, bool openDoc)
            {
                return "pcb exportncdrill " + CommandAnalyzer.Escape(fileName, isSilent, openDoc) + ";";
            }

            /// <summary>
            /// The no-argument form passes neither flag, leaving those choices to the exporter.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportNCDrill) as ExportNcDrillCommand;
                    exporter.ExportNcDrill(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return "pcb exportncdrill;";
            }
        }
    }
}
