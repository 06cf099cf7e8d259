/*
 * Toggles outline drawing for all objects by forwarding the manager's library and current mode to
 * a lazily resolved detail command, with no limit-state restriction.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchDrawAllObjectsOutlineCommand : IPCBSwitchDrawAllObjectsOutlineCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private ToggleAllObjectsOutlineCommand handler;

      public SwitchDrawAllObjectsOutlineCommand(PCBCommandManager parent) {
        manager = parent;
        // levels starts as a one-element list holding 0.
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39166)) as ToggleAllObjectsOutlineCommand;
        }

        handler.ToggleAllObjectsOutline(manager.Library, manager.CurrentMode);
        // Operated is returned unconditionally once the handler call returns.
        return CommandResponse.Operated;
      }

      public string GetCommandString() => StringTable.GetString(39122);
    }
  }
}
