/*
 * Cycles the copper outline visual style by forwarding to a cached
 * CycleCopperOutlineVisualCommand; the command is available in every limit state and always
 * reports Operated.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public class SwitchDrawOnlyCopperOutlineCommand : IPCBSwitchDrawOnlyCopperOutlineCommand {
      private PCBCommandManager manager;

      private List<int> levels;

      private CycleCopperOutlineVisualCommand handler;

      public SwitchDrawOnlyCopperOutlineCommand(PCBCommandManager parent) {
        manager = parent;
        levels = new List<int> { 0 };
      }

      public CommandResponse Exucecute() {
        if (handler == null) {
          // Resolution happens once per instance, using the EditType in effect at the first
          // execution.
          handler = AbstractDetailCommandMode.GetEditTypeSettings()[manager.EditType].GetDetailCommand(StringTable.GetString(39826)) as CycleCopperOutlineVisualCommand;
        }

        handler.CycleCopperOutlineVisual(manager.Library, manager.CurrentMode);
        return CommandResponse.Operated;
      }

      /// <summary>
      /// Display text comes from the string table.
      /// </summary>
      public string GetCommandString() => StringTable.GetString(39926);
    }
  }
}
