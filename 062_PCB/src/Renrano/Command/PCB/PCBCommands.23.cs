using Renrano.Interface.Command;

namespace Renrano.Command.PCB
{
    public partial class PCBCommands : IPCBCommands, IPCBCommandsExpansion
    {
    }
}
