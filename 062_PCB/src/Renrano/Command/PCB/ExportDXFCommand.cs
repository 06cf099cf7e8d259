/*
 * Wraps the DXF/DWG detail command as a PCB command. Exucecute checks the limit state, resolves
 * the exporter from the edit-type settings on first use and caches it in a field, then runs the
 * export with an update check against the manager's library and current mode. GetCommandString
 * returns the fixed script text.
 */
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility;
using System.Collections.Generic;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class ExportDXFCommand : IPCBExportDXFCommand
        {
            PCBCommandManager commandManager;
            List<int> editModeIds;
            DxfDwgExportCommand exporter;

            public ExportDXFCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editModeIds = new List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    // The lookup runs only while the field is null, so the exporter chosen for the
                    // EditType at the first call is reused afterwards even if EditType changes.
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportDxf) as DxfDwgExportCommand;
                    exporter.ExportDxfDwgWithUpdateCheck(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return "pcb exportdxf;";
            }
        }
    }
}
