/*
 * Declares one parameterless Exucecute/GetCommandString pair.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAlignSelectedObjectsBottomCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute();

        string GetCommandString();
    }
}
