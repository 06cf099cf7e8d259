/*
 * Toggles automatic connection of a route to a snapped point, but only for limit states below
 * ViewerLimit; the AutoConnectRouteCommand it calls is resolved once and kept in handler.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchIsInterpolatingRouteCommand : IPCBSwitchIsInterpolatingRouteCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private AutoConnectRouteCommand handler;

      public SwitchIsInterpolatingRouteCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        // Refused states get UnOperated and skip the handler lookup, so a refused call leaves
        // handler null.
        if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
          if (handler == null) {
            handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39490)) as AutoConnectRouteCommand;
          }

          handler.ToggleAutoConnectRouteToSnappedPoint(manager.Library, manager.CurrentMode);
          return CommandResponse.Operated;
        }

        return CommandResponse.UnOperated;
      }

      /// <summary>
      /// Returns the string-table text for this command.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(34215);
    }
  }
}
