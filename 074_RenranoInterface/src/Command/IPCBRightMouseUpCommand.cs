/*
 * Declares one Exucecute and GetCommandString pair taking int x then int y, matching between both
 * forms.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBRightMouseUpCommand
    {
        CommandResponse Exucecute(int x, int y);

        string GetCommandString(int x, int y);
    }
}
