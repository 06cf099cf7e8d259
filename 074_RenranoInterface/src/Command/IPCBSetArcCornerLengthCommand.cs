/*
 * Declares one Exucecute and GetCommandString pair taking an int id followed by a long
 * arcCornerLength.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetArcCornerLengthCommand
    {
        CommandResponse Exucecute(int id, long arcCornerLength);

        string GetCommandString(int id, long arcCornerLength);
    }
}
