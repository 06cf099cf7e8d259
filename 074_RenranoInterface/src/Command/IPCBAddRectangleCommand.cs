/*
 * Declares a rectangle command as two Exucecute/GetCommandString pairs. The second pair repeats
 * the 11 arguments after a leading int targetID.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddRectangleCommand
    {
        /// <summary>
        /// Takes a long width, height, x, y and angle, a bool isMirror, a LineType, a long
        /// thickness and arcCornerLength, an int layer and a layerType string. The first five longs
        /// are positional, so passing x and y where width and height belong still compiles.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(long width, long height, long x, long y, long angle,
            bool isMirror, LineType lineType, long thickness, long arcCornerLength, int layer,string layerType);

        string GetCommandString(long width, long height, long x, long y, long angle, bool isMirror, LineType lineType,
            long thickness, long arcCornerLength, int layer,string layerType);

        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, long width, long height, long x, long y, long angle,
            bool isMirror, LineType lineType, long thickness, long arcCornerLength,int layer,string layerType);

        string GetCommandString(int targetID, long width, long height, long x, long y, long angle, bool isMirror, LineType lineType,
            long thickness, long arcCornerLength, int layer,string layerType);
    }
}
