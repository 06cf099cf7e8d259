/*
 * Toggles hiding of pad net names. The first execution finds the detail command for the manager's
 * edit type, and every execution then forwards the library and current mode to it.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchDrawPadNetNameCommand : IPCBSwitchDrawPadNetNameCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private TogglePadNetNameCommand handler;

      public SwitchDrawPadNetNameCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39912)) as TogglePadNetNameCommand;
        }

        // No limit-state gate applies, so this runs even when LimitState is at or above
        // ViewerLimit.
        handler.ToggleHidePadNetName(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      public string GetCommandString() => StringTable.GetString(39875);
    }
  }
}
