/*
 * Takes a net name, arc coordinates, a radius, a thickness, a clockwise flag and a layer, with no
 * LineType or layerType unlike the arc command. It returns a CommandResponse or a string, with or
 * without a leading int targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddArcRouteCommand
    {
        CommandResponse Exucecute(string netName, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, long thickness, bool isClockwise, int layer);
        string GetCommandString(string netName, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, long thickness, bool isClockwise, int layer);
        /// <summary>
        /// The int targetID comes before the string netName, so the type of the first argument
        /// alone tells these overloads apart.
        /// </summary>
        CommandResponse Exucecute(int targetID, string netName, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, long thickness, bool isClockwise, int layer);
        string GetCommandString(int targetID, string netName, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, long thickness, bool isClockwise, int layer);
    }
}
