/*
 * Keyed by an int id, it takes arc coordinates, a radius and a clockwise flag, returning a
 * CommandResponse or, from identical arguments, a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddArcPathVertixCommand
    {
        CommandResponse Exucecute(int id, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, bool isClockwise);
        string GetCommandString(int id, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, bool isClockwise);
    }
}
