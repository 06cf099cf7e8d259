/*
 * Declares one Exucecute and GetCommandString pair taking long pointX then long pointY.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetCopyOriginCommand
    {
        CommandResponse Exucecute(long pointX, long pointY);

        string GetCommandString(long pointX, long pointY);
    }
}
