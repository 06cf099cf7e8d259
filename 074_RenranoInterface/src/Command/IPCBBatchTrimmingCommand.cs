/*
 * Declares a parameterless Exucecute/GetCommandString pair and a pair taking a single long
 * max_angle.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBBatchTrimmingCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute();

        string GetCommandString();

        Renrano.Utility.Type.CommandResponse Exucecute(long max_angle);

        string GetCommandString(long max_angle);
    }
}
