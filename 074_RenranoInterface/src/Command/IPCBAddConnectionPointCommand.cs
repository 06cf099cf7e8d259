/*
 * Takes a point and an int layer, returning a CommandResponse or a string, with no targetID
 * overload.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddConnectionPointCommand
    {
        CommandResponse Exucecute(long pointX, long pointY, int layer);
        string GetCommandString(long pointX, long pointY, int layer);
    }
}
