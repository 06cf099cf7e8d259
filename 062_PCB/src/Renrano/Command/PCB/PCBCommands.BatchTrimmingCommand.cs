/*
 * Sends batch-trimming requests from the PCB command manager to a detail command mode resolved by
 * the manager's EditType. Without arguments, Exucecute opens the trimming dialog; given a maximum
 * angle, it runs the trimming straight away. Both overloads stop with UnOperated at or beyond the
 * viewer limit and share one cached mode. GetCommandString formats the angle into command text.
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
        public class BatchTrimmingCommand : IPCBBatchTrimmingCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Set on the first permitted Exucecute by either overload and never reset, so a later
            /// EditType change does not pick a new mode.
            /// </summary>
            private global::BatchTrimmingCommand2 cachedBatchTrimmingMode;
            public BatchTrimmingCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 0, 1 };
            }
            public CommandResponse Exucecute()
            {
                // A blocked call returns before the lookup, leaving the cache as it was.
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedBatchTrimmingMode == null)
                {
                    this.cachedBatchTrimmingMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(9076)) as global::BatchTrimmingCommand2;
                }
                this.cachedBatchTrimmingMode.OpenBatchTrimmingDialog(this.commandManager.Library, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(9062);
            }
            public CommandResponse Exucecute(Int64 max_angle)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedBatchTrimmingMode == null)
                {
                    this.cachedBatchTrimmingMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(9046)) as global::BatchTrimmingCommand2;
                }
                // max_angle is forwarded as given, between the library and the manager's
                // CurrentMode.
                this.cachedBatchTrimmingMode.RunBatchTrimming(this.commandManager.Library, max_angle, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(Int64 max_angle)
            {
                // The single angle is escaped in a one-element array and placed between two
                // string-table entries.
                return StringTable.GetString(9048) + CommandAnalyzer.Escape(new Object[] { max_angle }) + StringTable.GetString(9033);
            }
        }
    }
}
