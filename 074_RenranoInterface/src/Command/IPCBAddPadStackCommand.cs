/*
 * Declares two Exucecute/GetCommandString pairs for a pad stack. The second pair prepends an int
 * targetID to the same 11 arguments.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAddPadStackCommand
    {
        /// <summary>
        /// Takes the netName and padNumber strings, a long pointX, pointY and angle, the isMirror
        /// and refusingTearDrop flags, the padSwapId and description strings, and an int startLayer
        /// and endLayer. The two adjacent bools and the two trailing ints are positional, so a call
        /// with them swapped still compiles.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(string netName, string padNumber, long pointX, long pointY, long angle,
            bool isMirror, bool refusingTearDrop, string padSwapId, string description, int startLayer, int endLayer);

        string GetCommandString(string netName, string padNumber, long pointX, long pointY, long angle, bool isMirror,
            bool refusingTearDrop, string padSwapId, string description, int startLayer, int endLayer);

        /// <summary>
        /// Takes the same 11 arguments with targetID first, 12 in all.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, string netName, string padNumber, long pointX, long pointY, long angle,
            bool isMirror, bool refusingTearDrop, string padSwapId, string description, int startLayer, int endLayer);

        string GetCommandString(int targetID, string netName, string padNumber, long pointX, long pointY, long angle, bool isMirror,
            bool refusingTearDrop, string padSwapId, string description, int startLayer, int endLayer);
    }
}
