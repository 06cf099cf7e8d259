/*
 * Exucecute and GetCommandString both take one bool KeepAliveUnderUnconnection; Exucecute returns
 * a CommandResponse.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsKeepAliveUnderUnconnectionCommand
    {
        CommandResponse Exucecute(bool KeepAliveUnderUnconnection);
        string GetCommandString(bool KeepAliveUnderUnconnection);
    }
}
