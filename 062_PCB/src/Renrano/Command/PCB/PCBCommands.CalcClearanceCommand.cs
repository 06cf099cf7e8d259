/*
 * Pours copper through a PourSelectedCopperCommand detail mode, either for the current selection
 * or for one id, and formats the id form as command text. Both Exucecute overloads return
 * UnOperated at or beyond the viewer limit. They share one cached mode resolved from the manager's
 * EditType. Only the parameterless overload also records an Initial entry with the library's
 * Catetaker after pouring.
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
using Renrano.Utility.Calc;
using Renrano.Utility.Interface;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public class CalcClearanceCommand : IPCBCalcClearanceCommand
        {
            private PCBCommandManager commandManager;
            private List<int> allowedEditTypes;
            /// <summary>
            /// Filled by whichever overload runs first; the id overload's lookup key differs from
            /// the parameterless one's but is used only if the cache is still empty.
            /// </summary>
            private global::PourSelectedCopperCommand cachedCalcClearanceMode;
            public CalcClearanceCommand(PCBCommandManager parent)
            {
                this.commandManager = parent;
                this.allowedEditTypes = new List<int>() { 0, 1 };
            }
            public CommandResponse Exucecute()
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedCalcClearanceMode == null)
                {
                    this.cachedCalcClearanceMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(8839)) as global::PourSelectedCopperCommand;
                }
                // The Catetaker entry is made after pouring, under the same string-table key used
                // for the lookup; the explicit cast needs the library to implement
                // IPCBDataCoreInfo.
                this.cachedCalcClearanceMode.PourSelectedCopper(this.commandManager.Library, this.commandManager.CurrentMode);
                ((IPCBDataCoreInfo)this.commandManager.Library).Catetaker.EntryCommand(StringTable.GetString(8839), Renrano.Data.Memento.CommandEntryType.Initial);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return StringTable.GetString(8841);
            }

            public CommandResponse Exucecute(Int32 id)
            {
                if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
                {
                    return CommandResponse.UnOperated;
                }
                if (this.cachedCalcClearanceMode == null)
                {
                    this.cachedCalcClearanceMode = AbstractDetailCommandMode.GetEditTypeSettings()[this.commandManager.EditType].GetCommandMode(StringTable.GetString(8953)) as global::PourSelectedCopperCommand;
                }
                // The id is passed as given, and this path records no Catetaker entry.
                this.cachedCalcClearanceMode.PourCopperById(this.commandManager.Library,id, this.commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString(Int32 id)
            {
                return StringTable.GetString(8939) + CommandAnalyzer.Escape(new Object[] { id }) + StringTable.GetString(8924);
            }
        }
    }
}
