/*
 * Exucecute and GetCommandString both take one long arcCornerLength; only Exucecute returns a
 * CommandResponse.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsArcCornerLengthCommand
    {
        CommandResponse Exucecute(long arcCornerLength);
        string GetCommandString(long arcCornerLength);
    }
}
