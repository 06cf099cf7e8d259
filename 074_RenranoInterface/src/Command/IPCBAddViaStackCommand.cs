/*
 * Declares two Exucecute/GetCommandString pairs for a via stack. The second pair prepends an int
 * targetID to the same 11 arguments.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAddViaStackCommand
    {
        /// <summary>
        /// Takes a netName, a long pointX, pointY and angle, the isMirror and refusingTearDrop
        /// flags, a description, keepAliveUnderUnconnection, an int startLayer and endLayer, and an
        /// isAvailable flag. Compared with IPCBAddPadStackCommand, it lacks padNumber and padSwapId
        /// and adds two flags.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(string netName, long pointX, long pointY, long angle, bool isMirror,
            bool refusingTearDrop, string description, bool keepAliveUnderUnconnection, int startLayer,
            int endLayer, bool isAvailable);

        string GetCommandString(string netName, long pointX, long pointY, long angle, bool isMirror,
            bool refusingTearDrop, string description, bool keepAliveUnderUnconnection, int startLayer, int endLayer, bool isAvailable);

        /// <summary>
        /// Takes the same 11 arguments with targetID first, 12 in all.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, string netName, long pointX, long pointY, long angle,
            bool isMirror,
            bool refusingTearDrop, string description, bool keepAliveUnderUnconnection, int startLayer, int endLayer, bool isAvailable);

        string GetCommandString(int targetID, string netName, long pointX, long pointY, long angle, bool isMirror, bool refusingTearDrop,
            string description, bool keepAliveUnderUnconnection, int startLayer, int endLayer, bool isAvailable);
    }
}
