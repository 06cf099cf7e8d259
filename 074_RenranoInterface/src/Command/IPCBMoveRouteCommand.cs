/*
 * Declares a parameterless Exucecute returning a CommandResponse, alongside a parameterless
 * GetCommandString returning a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBMoveRouteCommand
    {
        CommandResponse Exucecute();

        string GetCommandString();
    }
}
