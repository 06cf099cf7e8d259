/*
 * Toggles hiding of the pin layer through a detail command that is resolved on first execution and
 * reused afterwards, in every limit state.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchDrawPinLayerCommand : IPCBSwitchDrawPinLayerCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private TogglePinLayerCommand handler;

      public SwitchDrawPinLayerCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39740)) as TogglePinLayerCommand;
        }

        // Receives the manager's library and mode as they stand at each call.
        handler.ToggleHidePinLayer(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      /// <summary>
      /// Returns the command text from the string table.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(39721);
    }
  }
}
