/*
 * Declares two Exucecute/GetCommandString pairs over a netName, a long thickness, a LineCapType
 * and an int layer, with no coordinates. The second pair prepends an int targetID.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddPolyRouteCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(string netName, long thickness, LineCapType lineCapType, int layer);

        string GetCommandString(string netName, long thickness, LineCapType lineCapType, int layer);

        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, string netName, long thickness, LineCapType lineCapType,
            int layer);

        string GetCommandString(int targetID, string netName, long thickness, LineCapType lineCapType, int layer);
    }
}
