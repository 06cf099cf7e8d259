/*
 * Declares one parameterless Exucecute/GetCommandString pair.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAlignSelectedObjectsYCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute();

        string GetCommandString();
    }
}
