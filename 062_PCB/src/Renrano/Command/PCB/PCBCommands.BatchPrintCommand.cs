/*
 * Connects the PCB command manager to a batch-print detail command mode. The parameterless
 * Exucecute asks the mode to prompt for batch printing, and the overload with a folder name and
 * setting index prints directly. Both return UnOperated at the viewer limit or stricter. The mode
 * is resolved from the manager's EditType on first permitted use and cached for both overloads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Renrano.Interface.Command;
using Renrano.Data;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Utility.Const;
using Renrano.Utility.Interface;
using Renrano.Utility.Calc;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class BatchPrintCommand : IPCBBatchPrintCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Filled by whichever Exucecute overload runs first, even though each overload names a
            /// different string-table key for the lookup.
            /// </summary>
            private global::BatchPrintCommand cachedBatchPrintMode;
            public BatchPrintCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 0, 2 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedBatchPrintMode == null)
                {
                    this.cachedBatchPrintMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(8997)) as global::BatchPrintCommand;
                }
                // Returns Operated as soon as PromptBatchPrint returns.
                this.cachedBatchPrintMode.PromptBatchPrint(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(9002);
            }
            public CommandResponse Exucecute(string folderName, int settingIndex)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedBatchPrintMode == null)
                {
                    this.cachedBatchPrintMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(8989)) as global::BatchPrintCommand;
                }
                // folderName and settingIndex are passed to PrintBatch as given, between the
                // library and the manager's CurrentMode.
                this.cachedBatchPrintMode.PrintBatch(this.commandManager.Library, folderName, settingIndex, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(string folderName, int settingIndex)
            {
                // The folder name is escaped before the index, matching the parameter order.
                return StringTable.GetString(8962) + CommandAnalyzer.Escape(new Object[] { folderName, settingIndex }) + StringTable.GetString(9078);
            }
        }
    }
}
