/*
 * Toggles hiding of the height limit with no limit-state check, through a detail command that is
 * looked up by a string-table key and cached after the first execution.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchDrawHeightLimitCommand : IPCBSwitchDrawHeightLimitCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private ToggleHeightLimitCommand handler;

      public SwitchDrawHeightLimitCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          // The cast uses as, so the lookup must return a ToggleHeightLimitCommand for the call
          // below to run.
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(38976)) as ToggleHeightLimitCommand;
        }

        handler.ToggleHideHeightLimit(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      public string GetCommandString() => StringTable.GetString(39866);
    }
  }
}
