/*
 * Handles the net-color-on-pads-and-vias switch. On first execution it resolves a
 * PadViaNetColorCommand from the edit-type settings; it then calls that command's NoOperation
 * method and reports Operated in every limit state.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchIsApplyingNetColorToPadViaCommand : IPCBSwitchIsApplyingNetColorToPadViaCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private PadViaNetColorCommand handler;

      public SwitchIsApplyingNetColorToPadViaCommand(PCBCommandManager parent) {
        manager = parent;
        // levels starts holding the single value 0.
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39636)) as PadViaNetColorCommand;
        }

        // Only NoOperation is invoked here, with the manager's library and current mode passed
        // through.
        handler.NoOperation(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      public string GetCommandString() => StringTable.GetString(39475);
    }
  }
}
