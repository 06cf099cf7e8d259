/*
 * Declares two Exucecute/GetCommandString pairs for static copper. The second pair prepends an int
 * targetID to the same 6 arguments.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAddStaticCopperCommand
    {
        /// <summary>
        /// Takes a netName, a long outlineThickness, innerlineThickness and supplementalClearance,
        /// a bool fillingIsFixed and an int layer. The three longs are positional, so their order
        /// must match at each call.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(string netName,long outlineThickness,
            long innerlineThickness,
            long supplementalClearance, bool fillingIsFixed, int layer);

        string GetCommandString(string netName, long outlineThickness, long innerlineThickness,
            long supplementalClearance, bool fillingIsFixed, int layer);

        Renrano.Utility.Type.CommandResponse Exucecute(int targetID,string netName, long outlineThickness,
            long innerlineThickness,
            long supplementalClearance, bool fillingIsFixed, int layer);

        string GetCommandString(int targetID,string netName, long outlineThickness, long innerlineThickness,
            long supplementalClearance, bool fillingIsFixed, int layer);
    }
}
