/*
 * Declares one Exucecute/GetCommandString pair taking an int id and a long pointX and pointY.
 */
using System;

namespace Renrano.Interface.Command
{
    public interface IPCBAddLinePathVertixCommand
    {
        Renrano.Utility.Type.CommandResponse Exucecute(int id, long pointX, long pointY);

        string GetCommandString(int id, long pointX, long pointY);
    }
}
