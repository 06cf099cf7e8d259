/*
 * Declares one Exucecute/GetCommandString pair that takes no arguments, and a second pair that
 * takes an int targetID and a bool isMesh.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAddHoleShapeCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute();

        string GetCommandString();

        Renrano.Utility.Type.CommandResponse Exucecute(int targetID, bool isMesh);

        string GetCommandString(int targetID, bool isMesh);
    }
}
