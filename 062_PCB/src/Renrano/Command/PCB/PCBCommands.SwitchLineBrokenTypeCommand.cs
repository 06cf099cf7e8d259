/*
 * Cycles the broken-line type, gated by the application limit state. Below ViewerLimit it forwards
 * the manager's library and current mode to a cached LineBrokenTypeCommand and reports Operated;
 * otherwise it reports UnOperated.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchLineBrokenTypeCommand : IPCBSwitchLineBrokenTypeCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private LineBrokenTypeCommand handler;

      public SwitchLineBrokenTypeCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
          if (handler == null) {
            // Resolved on the first permitted call and reused, so it keeps the settings of the
            // first EditType seen.
            handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(34202)) as LineBrokenTypeCommand;
          }

          handler.CycleLineBrokenType(manager.Library, manager.CurrentMode);
          return CommandResponse.Operated;
        }

        return CommandResponse.UnOperated;
      }

      public string GetCommandString() => StringTable.GetString(34293);
    }
  }
}
