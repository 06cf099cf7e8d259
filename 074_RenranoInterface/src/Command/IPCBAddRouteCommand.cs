/*
 * Declares two Exucecute/GetCommandString pairs for a route. The second pair adds a leading int
 * targetID.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddRouteCommand
    {
        /// <summary>
        /// Takes a netName, a long startX, startY, endX and endY, a long thickness, a LineCapType
        /// and an int layer. Unlike IPCBAddLineCommand, there is no layerType string.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(string netName, long startX, long startY, long endX, long endY,
            long thickness, LineCapType lineCapType, int layer);

        string GetCommandString(string netName, long startX, long startY, long endX, long endY, long thickness,
            LineCapType lineCapType, int layer);

        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, string netName, long startX, long startY, long endX,
            long endY, long thickness, LineCapType lineCapType, int layer);

        string GetCommandString(int targetID, string netName, long startX, long startY, long endX, long endY, long thickness,
            LineCapType lineCapType, int layer);
    }
}
