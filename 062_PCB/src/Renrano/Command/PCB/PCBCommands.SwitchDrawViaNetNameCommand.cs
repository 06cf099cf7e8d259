/*
 * Toggles via net-name visibility by delegating to a ViaNetNameVisibilityCommand that is fetched
 * once per instance; no role check guards it, and it always reports Operated.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchDrawViaNetNameCommand : IPCBSwitchDrawViaNetNameCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private ViaNetNameVisibilityCommand handler;

      public SwitchDrawViaNetNameCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          // The string-table entry names which detail command to fetch from the settings of
          // manager.EditType.
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39552)) as ViaNetNameVisibilityCommand;
        }

        handler.ToggleViaNetNameVisibility(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      /// <summary>
      /// Display text is another string-table entry.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(39675);
    }
  }
}
