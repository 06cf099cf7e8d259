/*
 * Declares Exucecute, which returns a CommandResponse, and GetCommandString; both take an int id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBMoveLayerCommand
    {
        CommandResponse Exucecute(int id);

        string GetCommandString(int id);
    }
}
