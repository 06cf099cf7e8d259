/*
 * Toggles the direction used for offset shapes, gated on the application limit state. Below
 * ViewerLimit the cached OffsetShapeDirectionCommand receives the manager's library and current
 * mode and the result is Operated; otherwise the result is UnOperated.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchOffsetShapeIsClockwiseCommand : IPCBSwitchOffsetShapeIsClockwiseCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private OffsetShapeDirectionCommand handler;

      public SwitchOffsetShapeIsClockwiseCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
          if (handler == null) {
            // Fetched once by a string-table key from the settings of manager.EditType, then
            // reused.
            handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(34154)) as OffsetShapeDirectionCommand;
          }

          handler.ToggleOffsetShapeDirection(manager.Library, manager.CurrentMode);
          return CommandResponse.Operated;
        }

        return CommandResponse.UnOperated;
      }

      /// <summary>
      /// Returns the command's text from the string table.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(34125);
    }
  }
}
