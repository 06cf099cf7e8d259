/*
 * Declares the state of SwitchRoutingStartPointCommand: the parent manager, a levels list seeded
 * with 0 and a ToggleRoutingStartPoint handler field. The constructor sets the first two and
 * leaves handler null.
 */
using System.Collections.Generic;
using Renrano.Interface.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Command.PCB.DetailCommandMode;

namespace Renrano.Command.PCB {
  public partial class PCBCommands : IPCBCommands {
    public partial class SwitchRoutingStartPointCommand : IPCBSwitchRoutingStartPointCommand {
      private PCBCommandManager commandManager;

      private List<int> levels;

      private ToggleRoutingStartPoint handler;

      public SwitchRoutingStartPointCommand(PCBCommandManager parent) {
        commandManager = parent;
        levels = new List<int> { 0 };
      }
    }
  }
}
