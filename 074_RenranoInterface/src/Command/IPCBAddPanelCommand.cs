/*
 * Declares two Exucecute/GetCommandString pairs that take a projectPath and a pcbPath, a long
 * pointX, pointY and angle, and a bool isMirror. The second pair adds a leading int targetID.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAddPanelCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(string projectPath, string pcbPath, long pointX, long pointY,
            long angle, bool isMirror);

        string GetCommandString(string projectPath,string pcbPath, long pointX, long pointY, long angle, bool isMirror);
        /// <summary>
        /// Takes 7 arguments against 6 for the first Exucecute, and the first argument, an int,
        /// cannot bind to the string projectPath.
        /// </summary>
        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, string projectPath, string pcbPath, long pointX, long pointY,
            long angle, bool isMirror);

        string GetCommandString(int targetID, string projectPath, string pcbPath, long pointX, long pointY, long angle,
            bool isMirror);
    }
}
