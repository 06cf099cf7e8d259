/*
 * Declares a line command as two Exucecute/GetCommandString pairs. They take long start and end
 * coordinates, a LineType, a long thickness, an int layer and a layerType string, and the second
 * pair adds a leading int targetID.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddLineCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(long startX, long startY, long endX, long endY, LineType lineType, long thickness, int layer,string layerType);

        string GetCommandString(long startX, long startY, long endX, long endY, LineType lineType, long thickness, int layer,string layerType);

        /// <summary>
        /// The argument list matches the first Exucecute after targetID. Overload resolution
        /// separates the two overloads by count: 9 arguments here against 8 there.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, long startX, long startY, long endX, long endY, LineType lineType, long thickness,int layer,string layerType);

        string GetCommandString(int targetID, long startX, long startY, long endX, long endY, LineType lineType, long thickness, int layer,string layerType);
    }
}
