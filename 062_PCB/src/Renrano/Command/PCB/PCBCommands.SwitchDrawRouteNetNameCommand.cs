/*
 * Toggles route net-name visibility. Exucecute resolves a RouteNetNameVisibilityCommand from the
 * current edit type's settings on the first call, then forwards the library and current mode to it
 * every time.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchDrawRouteNetNameCommand : IPCBSwitchDrawRouteNetNameCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private RouteNetNameVisibilityCommand handler;

      /// <summary>
      /// Keeps the parent manager, whose Library, CurrentMode and EditType the execute path reads.
      /// </summary>
      public SwitchDrawRouteNetNameCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39600)) as RouteNetNameVisibilityCommand;
        }

        handler.ToggleRouteNetNameVisibility(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      /// <summary>
      /// Returns the string-table text for this command.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(39593);
    }
  }
}
