/*
 * Declares a parameterless Exucecute/GetCommandString pair and a pair taking a LineType and a long
 * thickness, the same shape as IPCBArcCommand.
 */
using System;
using Renrano.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBArc3Command
    {
        Renrano.Utility.Type.CommandResponse Exucecute();

        string GetCommandString();
        Renrano.Utility.Type.CommandResponse Exucecute(LineType lineType, long thickness);

        string GetCommandString(LineType lineType, long thickness);
    }
}
