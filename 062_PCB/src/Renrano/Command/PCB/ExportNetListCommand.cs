/*
 * Turns the netlist export into a PCB command in two forms, both taking a CAD type string. One
 * lets the detail command run its dialog; the other passes an output path, part-name and
 * value-name attributes, an editor-open flag and an encoding code page. A single exporter is
 * resolved lazily from the edit-type settings and shared by both forms, and neither runs when the
 * limit state's integer value is 3 or more.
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
        public class ExportNetListCommand : IPCBExportNetListCommand
        {
            PCBCommandManager commandManager;
            List<int> editModeIds;
            /// <summary>
            /// global:: keeps this field typed as the detail command rather than as this same-named
            /// nested class.
            /// </summary>
            global::ExportNetListCommand exporter;

            public ExportNetListCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editModeIds = new List<int>() { 1, 6 };
            }

            public CommandResponse Exucecute(string cadType)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportNetList) as global::ExportNetListCommand;
                    exporter.ExportNetListWithDialog(commandManager.Library, cadType, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string cadType)
            {
                return "pcb exportnetlist " + CommandAnalyzer.Escape(cadType) + ";";
            }

            /// <summary>
            /// All six arguments go through unchanged, with the library before them and the
            /// manager's current mode after.
            /// </summary>
            public CommandResponse Exucecute(string cadType, string path, string partNameAttribute, string valueNameAttribute, bool bEditerOpen, int encodingCodePage)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportNetList) as global::ExportNetListCommand;
                    exporter.ExportNetListWithOptions(commandManager.Library, cadType, path, partNameAttribute, valueNameAttribute, bEditerOpen, encodingCodePage, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }
                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string cadType, string path, string partNameAttribute, string valueNameAttribute, bool bEditerOpen, int encodingCodePage)
            {
                // One Escape call covers all six arguments in signature order, so the script text
                // and this overload stay aligned.
                return "pcb exportnetlist " + CommandAnalyzer.Escape(cadType, path, partNameAttribute, valueNameAttribute, bEditerOpen, encodingCodePage) + ";";
            }
        }
    }
}
