/*
 * Exucecute and GetCommandString both take an int id plus long textSizeX and textSizeY.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetTextSizeCommand
    {
        CommandResponse Exucecute(int id, long textSizeX, long textSizeY);
        string GetCommandString(int id, long textSizeX, long textSizeY);
    }
}
