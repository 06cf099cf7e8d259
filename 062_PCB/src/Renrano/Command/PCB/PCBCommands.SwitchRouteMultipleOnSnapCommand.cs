/*
 * Applies the route-multiple-on-snap setting when the limit state is below ViewerLimit, forwarding
 * the manager's library and current mode to a ToggleRouteMultipleOnSnap handler that is resolved
 * once and cached.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchRouteMultipleOnSnapCommand : IPCBSwitchRouteMultipleOnSnapCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private ToggleRouteMultipleOnSnap handler;

      public SwitchRouteMultipleOnSnapCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        // States at or above ViewerLimit get UnOperated and skip both the lookup and the call.
        if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
          if (handler == null) {
            handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(33930)) as ToggleRouteMultipleOnSnap;
          }

          handler.ApplyRouteMultipleOnSnap(manager.Library, manager.CurrentMode);
          return CommandResponse.Operated;
        }

        return CommandResponse.UnOperated;
      }

      /// <summary>
      /// Display text comes from the string table.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(34016);
    }
  }
}
