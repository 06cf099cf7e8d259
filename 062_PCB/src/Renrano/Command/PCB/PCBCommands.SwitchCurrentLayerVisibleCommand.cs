/*
 * Toggles current-layer visibility through a detail command that is looked up on first use and
 * cached. Unlike the gated switches in this document, it has no limit-state check, so it runs in
 * every state.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchCurrentLayerVisibleCommand : IPCBSwitchCurrentLayerVisibleCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private ToggleCurrentLayerVisibleCommand handler;

      public SwitchCurrentLayerVisibleCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          // The lookup key comes from the string table, and the edit type is read only on this
          // first call.
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39076)) as ToggleCurrentLayerVisibleCommand;
        }

        handler.ToggleCurrentLayerVisible(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      public string GetCommandString() => StringTable.GetString(39066);
    }
  }
}
