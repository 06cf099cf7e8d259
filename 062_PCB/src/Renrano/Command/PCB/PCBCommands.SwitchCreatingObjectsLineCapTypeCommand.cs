/*
 * Wraps a line-cap cycling action as a PCB command. The constructor stores the parent manager.
 * When the limit state allows, Exucecute resolves a detail command once and forwards the manager's
 * library and current mode to it.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchCreatingObjectsLineCapTypeCommand : IPCBSwitchCreatingObjectsLineCapTypeCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private CycleLineCapTypeCommand handler;

      public SwitchCreatingObjectsLineCapTypeCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        // States at or above ViewerLimit return UnOperated and leave handler unresolved.
        if (ApplicationRole.LimitState < ApplicationRole.LimitStateType.ViewerLimit) {
          if (handler == null) {
            // Cached after the first permitted call, so it stays tied to the first EditType seen.
            handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39288)) as CycleLineCapTypeCommand;
          }

          handler.CycleLineCapType(manager.Library, manager.CurrentMode);
          return CommandResponse.Operated;
        }

        return CommandResponse.UnOperated;
      }

      public string GetCommandString() => StringTable.GetString(39239);
    }
  }
}
