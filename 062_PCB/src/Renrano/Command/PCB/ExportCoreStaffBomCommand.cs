/*
 * Runs an online BOM export when the application's limit state allows it, handing the manager's
 * library and current mode to a detail command fetched once from the edit-type settings.
 * GetCommandString gives the script text for the same action.
 */
using Renrano.Utility.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public partial class ExportCoreStaffBomCommand : IPCBExportCoreStaffBomCommand
        {
            public CommandResponse Exucecute()
            {
                // Only integer limit-state values below 3 proceed; 3 or more return UnOperated
                // without resolving or calling the detail command.
                if ((int)ApplicationRole.LimitState < 3)
                {
                    // The lookup runs only while the field is null, so later calls reuse the first
                    // resolved instance.
                    if (coreStaffBomDetail == null)
                        coreStaffBomDetail = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportCoreStaffBom) as CoreStaffBomCommand;
                    coreStaffBomDetail.ExportCoreStaffBomOnline(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return "pcb exportcorestaffbom;";
            }
        }
    }
}
