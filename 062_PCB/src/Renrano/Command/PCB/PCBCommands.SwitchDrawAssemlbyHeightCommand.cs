/*
 * Toggles whether assembly height is hidden, in any limit state, by calling
 * ToggleHideAssemblyHeight on a detail command that is found once through the edit-type settings
 * and kept in handler.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchDrawAssemlbyHeightCommand : IPCBSwitchDrawAssemlbyHeightCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private ToggleAssemblyHeightCommand handler;

      public SwitchDrawAssemlbyHeightCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          // Only a null handler triggers the lookup, so later executions skip it and reuse this
          // instance.
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(38964)) as ToggleAssemblyHeightCommand;
        }

        handler.ToggleHideAssemblyHeight(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      /// <summary>
      /// Returns the command's display text from the string table.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(38955);
    }
  }
}
