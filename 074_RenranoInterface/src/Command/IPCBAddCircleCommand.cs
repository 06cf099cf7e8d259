/*
 * Takes a point, a radius, a LineType, a thickness, a layer and a layerType. It returns a
 * CommandResponse or a string and is offered with or without a leading int targetID.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddCircleCommand
    {
        CommandResponse Exucecute(long pointX, long pointY, long radius, LineType lineType, long thickness, int layer, string layerType);
        string GetCommandString(long pointX, long pointY, long radius, LineType lineType, long thickness, int layer, string layerType);
        /// <summary>
        /// An int targetID ahead of the long pointX selects this overload.
        /// </summary>
        CommandResponse Exucecute(int targetID, long pointX, long pointY, long radius, LineType lineType, long thickness, int layer, string layerType);
        string GetCommandString(int targetID, long pointX, long pointY, long radius, LineType lineType, long thickness, int layer, string layerType);
    }
}
