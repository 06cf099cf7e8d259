/*
 * Holds the state of the text command: its owning command manager, a list of mode ids, and its
 * cached SetTextCommand2 detail mode.
 */
using System.Collections.Generic;
using Renrano.Utility.Type;
using Renrano.Interface.Command;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.Memento;
using Renrano.Type;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands
    {
        public partial class SetSelectedObjectsTextCommand : IPCBSetSelectedObjectsTextCommand
        {
            private PCBCommandManager commandManager;
            private List<int> modeIds;
            private SetTextCommand2 detailMode;
        }
    }
}
