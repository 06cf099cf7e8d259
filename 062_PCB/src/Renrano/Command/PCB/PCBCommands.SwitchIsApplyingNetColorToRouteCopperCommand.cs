/*
 * Toggles net-color visibility on route copper through a NetColorVisibilityCommand that is looked
 * up on first execution and cached, with no limit-state restriction.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchIsApplyingNetColorToRouteCopperCommand : IPCBSwitchIsApplyingNetColorToRouteCopperCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private NetColorVisibilityCommand handler;

      public SwitchIsApplyingNetColorToRouteCopperCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          // Looked up only while handler is null, using the edit type current at that moment.
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39440)) as NetColorVisibilityCommand;
        }

        handler.ToggleNetColorVisibility(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      /// <summary>
      /// Returns the command's text from the string table.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(39546);
    }
  }
}
