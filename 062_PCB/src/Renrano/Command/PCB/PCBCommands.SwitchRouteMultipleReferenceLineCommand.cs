/*
 * Flips the route-multiple direction for limit states below ViewerLimit. The first permitted
 * execution resolves a RouteMultipleReferenceLine detail command from the current edit type's
 * settings, and each permitted execution then calls FlipRouteMultipleDirection on it.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchRouteMultipleReferenceLineCommand : IPCBSwitchRouteMultipleReferenceLineCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private RouteMultipleReferenceLine handler;

      public SwitchRouteMultipleReferenceLineCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        // Refused states return UnOperated, so handler may stay null after such calls.
        if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
          if (handler == null) {
            handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(33988)) as RouteMultipleReferenceLine;
          }

          handler.FlipRouteMultipleDirection(manager.Library, manager.CurrentMode);
          return CommandResponse.Operated;
        }

        return CommandResponse.UnOperated;
      }

      /// <summary>
      /// Returns the string-table text for this command.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(33827);
    }
  }
}
