/*
 * Exucecute returns a CommandResponse and GetCommandString returns a string, and both take one
 * bool isStreet.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetRouteMultipleStartPadRoutingCommand
    {
        CommandResponse Exucecute(bool isStreet);
        string GetCommandString(bool isStreet);
    }
}
