/*
 * Toggles object snapping for limit states below ViewerLimit by calling ToggleObjectSnap on a
 * detail command that is resolved on the first permitted execution and cached.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchObjectSnapEnableCommand : IPCBSwitchObjectSnapEnableCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private ObjectSnapCommand handler;

      public SwitchObjectSnapEnableCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        // Other states return UnOperated and never resolve the handler.
        if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
          if (handler == null) {
            // The edit type at this moment decides which settings entry supplies the handler for
            // the lifetime of the instance.
            handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(34074)) as ObjectSnapCommand;
          }

          handler.ToggleObjectSnap(manager.Library, manager.CurrentMode);
          return CommandResponse.Operated;
        }

        return CommandResponse.UnOperated;
      }

      public string GetCommandString() => StringTable.GetString(34163);
    }
  }
}
