/*
 * Handles the object-filter enable switch. It resolves an ObjectFilterCommand once from the
 * current edit type's settings, calls its NoOperation method and reports Operated, with no role
 * check.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchObjectFilterEnableCommand : IPCBSwitchObjectFilterEnableCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private ObjectFilterCommand handler;

      public SwitchObjectFilterEnableCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(34254)) as ObjectFilterCommand;
        }

        // Receives the manager's library and current mode as read at this call.
        handler.NoOperation(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      /// <summary>
      /// Returns the string-table text for this command.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(34085);
    }
  }
}
