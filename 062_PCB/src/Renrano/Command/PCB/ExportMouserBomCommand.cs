/*
 * Wraps an online BOM export as a PCB command with a fixed script string and a detail command that
 * is resolved lazily and then cached. It runs only when the limit state's integer value is below
 * 3.
 */
using Renrano.Utility.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class ExportMouserBomCommand : IPCBExportMouserBomCommand
        {
            PCBCommandManager commandManager;
            System.Collections.Generic.List<int> editModeIds;
            /// <summary>
            /// Qualified with global:: because the bare name would resolve to this nested class,
            /// which shares it.
            /// </summary>
            global::ExportMouserBomCommand exporter;

            public ExportMouserBomCommand(PCBCommandManager parent)
            {
                commandManager = parent;
                editModeIds = new System.Collections.Generic.List<int>() { 0 };
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState < 3)
                {
                    // Resolved on the first permitted call from the settings for the manager's
                    // EditType at that moment.
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportMouserBom) as global::ExportMouserBomCommand;
                    exporter.ExportBomToMouser(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return "pcb exportmouserbom;";
            }
        }
    }
}
