/*
 * Applies route-multiple start-pad routing when the limit state is below ViewerLimit, via a
 * ToggleRouteMultipleStartPadRouting handler that is looked up on first permitted use and cached
 * for the instance.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchRouteMultipleStartPadRoutingCommand : IPCBSwitchRouteMultipleStartPadRoutingCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private ToggleRouteMultipleStartPadRouting handler;

      public SwitchRouteMultipleStartPadRoutingCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
          if (handler == null) {
            // The lookup reads manager.EditType only here, so later edit-type changes do not
            // re-resolve the handler.
            handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(33792)) as ToggleRouteMultipleStartPadRouting;
          }

          handler.ApplyRouteMultipleStartPadRouting(manager.Library, manager.CurrentMode);
          return CommandResponse.Operated;
        }

        // Any state at or above ViewerLimit yields UnOperated.
        return CommandResponse.UnOperated;
      }

      public string GetCommandString() => StringTable.GetString(33901);
    }
  }
}
