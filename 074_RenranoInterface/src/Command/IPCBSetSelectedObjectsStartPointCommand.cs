/*
 * Exucecute and GetCommandString both take a long startX and startY pair.
 */
using Renrano.Utility.Type;
namespace Renrano.Interface.Command
{
    public interface IPCBSetSelectedObjectsStartPointCommand
    {
        CommandResponse Exucecute(long startX, long startY);
        string GetCommandString(long startX, long startY);
    }
}
