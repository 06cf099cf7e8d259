/*
 * Declares two Exucecute/GetCommandString pairs for a thermal line. They take a netName, a long
 * start and end point, a long thickness, an int layer and a layerType string, and the second pair
 * adds a leading int targetID.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAddThermalLineCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(string netName, long startX, long startY, long endX, long endY,
            long thickness, int layer, string layerType);

        string GetCommandString(string netName, long startX, long startY, long endX, long endY, long thickness, int layer, string layerType);

        /// <summary>
        /// Takes 9 arguments against 8 for the first Exucecute, so the two overloads resolve by
        /// count.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, string netName, long startX, long startY, long endX,
            long endY, long thickness, int layer, string layerType);

        string GetCommandString(int targetID, string netName, long startX, long startY, long endX, long endY, long thickness, int layer,
            string layerType);
    }
}
