/*
 * Toggles hiding of reference text through a cached ToggleReferenceCommand; like the other display
 * toggles, it does not consult ApplicationRole.LimitState.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchDrawReferenceCommand : IPCBSwitchDrawReferenceCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private ToggleReferenceCommand handler;

      public SwitchDrawReferenceCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          // Runs only while handler is null, so the edit type read here fixes which settings entry
          // this instance uses.
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39786)) as ToggleReferenceCommand;
        }

        handler.ToggleHideReference(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      /// <summary>
      /// Text for the command comes from the string table.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(39750);
    }
  }
}
