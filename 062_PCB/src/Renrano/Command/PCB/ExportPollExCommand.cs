/*
 * Offers the PollEx export as a PCB command, either dialog-driven or written to a given file name
 * with a silent flag. Both forms go through one exporter fetched from the edit-type settings on
 * first permitted use. Unlike the other export commands here, it proceeds only when the limit
 * state's integer value is below 2.
 */
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Const;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class ExportPollExCommand : IPCBExportPollExCommand
        {
            PCBCommandManager commandManager;
            /// <summary>
            /// Typed ExportPollExCommand2 and cached after the first permitted call of either
            /// Exucecute overload.
            /// </summary>
            ExportPollExCommand2 exporter;

            System.Collections.Generic.List<int> editModeIds;

            public ExportPollExCommand(PCBCommandManager parent)
            {
                commandManager = parent;

                editModeIds = new System.Collections.Generic.List<int>() { 0, 2 };
            }

            public CommandResponse Exucecute()
            {
                // A value of exactly 2 already returns UnOperated here, whereas the Gerber, NC
                // drill and similar exports accept values up to 2.
                if ((int)ApplicationRole.LimitState < 2)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportPollEx) as ExportPollExCommand2;
                    exporter.ExportPollExWithDialog(commandManager.Library, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString()
            {
                return "pcb exportpollex;";
            }

            public CommandResponse Exucecute(string fileName, bool isSilent)
            {
                if ((int)ApplicationRole.LimitState < 2)
                {
                    if (exporter == null)
                        exporter = AbstractDetailCommandMode.GetEditTypeSettings()[commandManager.EditType].GetValue(PCBDetailCommandModeType.ExportPollEx) as ExportPollExCommand2;
                    exporter.ExportPollExToFile(commandManager.Library, fileName, isSilent, commandManager.CurrentMode);
                    return CommandResponse.Operated;
                }

                return CommandResponse.UnOperated;
            }

            public string GetCommandString(string fileName, bool isSilent)
            {
                // The double quotes enclose the whole escaped output for both the file name and
                // the flag, so the text reads pcb exportpollex "<escaped arguments>";.
                return "pcb exportpollex " + "\"" + CommandAnalyzer.Escape(fileName, isSilent) + "\";";
            }
        }
    }
}
