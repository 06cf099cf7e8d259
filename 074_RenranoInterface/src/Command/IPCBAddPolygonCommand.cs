/*
 * Declares two Exucecute/GetCommandString pairs over an int layer and a layerType string. The
 * second pair prepends an int targetID, which gives 3 parameters against 2.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAddPolygonCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(int layer, string layerType);

        string GetCommandString(int layer, string layerType);

        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, int layer, string layerType);

        string GetCommandString(int targetID, int layer, string layerType);
    }
}
