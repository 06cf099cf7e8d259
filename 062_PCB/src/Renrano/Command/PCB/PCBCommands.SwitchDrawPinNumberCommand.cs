/*
 * Toggles hiding of pin numbers by forwarding the manager's library and current mode to a
 * TogglePinNumberCommand that is looked up lazily and cached in handler.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchDrawPinNumberCommand : IPCBSwitchDrawPinNumberCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private TogglePinNumberCommand handler;

      public SwitchDrawPinNumberCommand(PCBCommandManager parent) {
        manager = parent;
        // levels begins with the single value 0.
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39684)) as TogglePinNumberCommand;
        }

        handler.ToggleHidePinNumber(manager.Library, manager.CurrentMode);
        // Reported as Operated without any limit-state check, so the result is the same in every
        // role.
        return CommandResponse.Operated;
      }

      public string GetCommandString() => StringTable.GetString(39792);
    }
  }
}
