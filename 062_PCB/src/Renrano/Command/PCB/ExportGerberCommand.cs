/*
 * Offers three Gerber export entry points over one lazily cached detail command: with only an
 * open-document flag, with a target directory and that flag, or with no arguments. Every entry
 * checks the limit state first and returns UnOperated when its value is 3 or more. Otherwise it
 * resolves the exporter from the edit-type settings if needed and passes the manager's library and
 * current mode. Each Exucecute overload has a GetCommandString twin that writes the same call as
 * script text.
 */
using Renrano.Utility.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Const;
using Renrano.Utility;
using System.Collections.Generic;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class ExportGerberCommand : IPCBExportGerberCommand
        {
            PCBCommandManager commandManager;
            /// <summary>
            /// global:: is needed because inside this nested class the plain name
            /// ExportGerberCommand would mean the nested class itself, not the detail command type.
            /// </summary>
            global::ExportGerberCommand exporter;
            List<int> editModeIds;

            public ExportGerberCommand(PCBCommandManager parent)
            {
                editModeIds = new List<int>() { 1, 2, 0 };

                commandManager = parent;
            }

            public CommandResponse Exucecute(bool openDoc)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportGerber) as global::ExportGerberCommand;
                    exporter.ExportGerber(commandManager.Library, openDoc, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(bool openDoc)
            {
                // The flag goes through CommandAnalyzer.Escape before it is appended; the
                // directory overload uses the same helper for both of its arguments.
                return "pcb exportgerber " + CommandAnalyzer.Escape(openDoc) + ";";
            }

            public CommandResponse Exucecute(string dir, bool openDoc)
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportGerber) as global::ExportGerberCommand;
                    exporter.ExportGerber(commandManager.Library, dir, openDoc, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string dir, bool openDoc)
            {
                return "pcb exportgerber " + CommandAnalyzer.Escape(dir, openDoc) + ";";
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportGerber) as global::ExportGerberCommand;
                    exporter.ExportGerber(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return "pcb exportgerber;";
            }
        }
    }
}
