/*
 * Exucecute and GetCommandString both take a long endX and endY pair.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsEndPointCommand
    {
        CommandResponse Exucecute(long endX, long endY);
        string GetCommandString(long endX, long endY);
    }
}
