/*
 * Declares Exucecute and GetCommandString over long x and y coordinates, plus overloads that add a
 * bool isPan flag; each Exucecute returns CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBrCommand
    {
        CommandResponse Exucecute(long x, long y);
        string GetCommandString(long x, long y);

        CommandResponse Exucecute(long x, long y, bool isPan);
        string GetCommandString(long x, long y, bool isPan);
    }
}
