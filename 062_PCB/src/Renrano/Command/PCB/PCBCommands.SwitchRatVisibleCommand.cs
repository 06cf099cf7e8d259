/*
 * Applies ratsnest visibility through a ToggleRatsnestVisibility detail command that is looked up
 * on first execution and reused; it runs in every limit state and always reports Operated.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchRatVisibleCommand : IPCBSwitchRatVisibleCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private ToggleRatsnestVisibility handler;

      public SwitchRatVisibleCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          // Resolved only while handler is null, keyed by the current edit type and a string-table
          // name.
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(33966)) as ToggleRatsnestVisibility;
        }

        handler.ApplyRatVisibility(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      public string GetCommandString() => StringTable.GetString(33949);
    }
  }
}
