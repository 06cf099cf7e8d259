/*
 * Takes a point, a radius, start and end coordinates, a LineType, a thickness, a clockwise flag, a
 * layer and a layerType. It either returns a CommandResponse or gives the string form, and each
 * form is also offered with a leading int targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddArcCommand
    {
        CommandResponse Exucecute(long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, LineType lineType, long thickness, bool isClockwise, int layer, string layerType);
        /// <summary>
        /// Same parameters as the Exucecute above, so one argument set serves both.
        /// </summary>
        string GetCommandString(long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, LineType lineType, long thickness, bool isClockwise, int layer, string layerType);
        CommandResponse Exucecute(int targetID, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, LineType lineType, long thickness, bool isClockwise, int layer, string layerType);
        string GetCommandString(int targetID, long pointX, long pointY, long radius, long startX, long startY, long endX, long endY, LineType lineType, long thickness, bool isClockwise, int layer, string layerType);
    }
}
