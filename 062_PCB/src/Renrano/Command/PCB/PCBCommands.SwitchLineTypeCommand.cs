/*
 * Cycles the line type when the limit state is below ViewerLimit, delegating to a LineTypeCommand
 * that is fetched from the edit-type settings on first permitted use and cached.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchLineTypeCommand : IPCBSwitchLineTypeCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private LineTypeCommand handler;

      public SwitchLineTypeCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        // Any state at or above ViewerLimit yields UnOperated without touching handler.
        if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
          if (handler == null) {
            handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(34286)) as LineTypeCommand;
          }

          handler.CycleLineType(manager.Library, manager.CurrentMode);
          return CommandResponse.Operated;
        }

        return CommandResponse.UnOperated;
      }

      /// <summary>
      /// Display text is read from the string table.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(34271);
    }
  }
}
