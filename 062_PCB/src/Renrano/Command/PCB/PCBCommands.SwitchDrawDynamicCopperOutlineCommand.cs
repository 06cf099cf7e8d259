/*
 * Toggles hiding of dynamic copper outlines. Exucecute resolves the matching detail command on the
 * first call, then on every call passes it the manager's library and current mode and reports
 * Operated.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchDrawDynamicCopperOutlineCommand : IPCBSwitchDrawDynamicCopperOutlineCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private ToggleDynamicCopperOutlineCommand handler;

      /// <summary>
      /// Keeps the parent manager so that each execution reads its Library and CurrentMode at the
      /// time of the call.
      /// </summary>
      public SwitchDrawDynamicCopperOutlineCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(38912)) as ToggleDynamicCopperOutlineCommand;
        }

        handler.ToggleHideDynamicCopperOutline(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      public string GetCommandString() => StringTable.GetString(39009);
    }
  }
}
