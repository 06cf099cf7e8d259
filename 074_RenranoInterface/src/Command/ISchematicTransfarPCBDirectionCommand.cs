/*
 * Runs against a given IPCBDataCore, or with no argument through the second overload pair.
 */
using Renrano.Interface.Manager;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicTransfarPCBDirectionCommand
    {
        CommandResponse Exucecute(IPCBDataCore Pcb);

        string GetCommandString(IPCBDataCore Pcb);

        CommandResponse Exucecute();

        string GetCommandString();
    }
}
