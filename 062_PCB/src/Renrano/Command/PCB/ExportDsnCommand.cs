/*
 * Provides two forms of the DSN export as a PCB command: one lets the detail command obtain the
 * destination through a dialog, and the other writes to a file name the caller gives. Both share
 * one cached exporter resolved from the edit-type settings on first use. Both return UnOperated
 * when the limit state is 3 or more, and each has a GetCommandString overload that yields the
 * matching script text.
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
        public class ExportDsnCommand : IPCBExportDsnCommand
        {
            List<int> editModeIds;
            PCBCommandManager commandManager;
            DsnExportCommand exporter;

            #region Constructors

            public ExportDsnCommand(PCBCommandManager parent)
            {
                editModeIds = new List<int>() { 0, 1 };

                commandManager = parent;
            }

            #endregion Constructors

            #region IPCBExportDsnCommand 実装

            /// <summary>
            /// Dialog form: the exporter receives the library and current mode but no path.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportDsn) as DsnExportCommand;
                    exporter.ExportDsnByDialog(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return "pcb exportdsn;";
            }

            #endregion IPCBExportDsnCommand 実装

            /// <summary>
            /// File-name form. Either overload may be called first, because each fills the cached
            /// exporter while it is still null.
            /// </summary>
            public CommandResponse Exucecute(string fileName)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportDsn) as DsnExportCommand;
                    exporter.ExportDsnToPath(commandManager.Library, fileName, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string fileName)
            {
                // The escaped file name sits between double quotes, giving text of the form pcb
                // exportdsn "<escaped name>";.
                return "pcb exportdsn \"" + CommandAnalyzer.Escape(fileName) + "\";";
            }
        }
    }
}
