/*
 * Runs the place-info export through a dialog-driven detail command, which is resolved from the
 * edit-type settings on the first permitted call and cached for later ones.
 */
using Renrano.Utility.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Const;
using Renrano.Utility;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class ExportPlaceInfoCommand : IPCBExportPlaceInfoCommand
        {
            PCBCommandManager commandManager;
            System.Collections.Generic.List<int> editModeIds;
            /// <summary>
            /// global:: is required because the nested class ExportPlaceInfoCommand hides the
            /// top-level type of the same name.
            /// </summary>
            global::ExportPlaceInfoCommand exporter;

            public ExportPlaceInfoCommand(PCBCommandManager parent)
            {
                commandManager = parent;

                editModeIds = new System.Collections.Generic.List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                // With a limit-state value of 3 or more the method returns UnOperated and does not
                // touch the exporter.
                if ((int)ApplicationRole.LimitState < 3)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportPlaceInfo) as global::ExportPlaceInfoCommand;
                    exporter.ExportPlaceInfoWithDialog(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return "pcb exportplaceinfo;";
            }
        }
    }
}
