/*
 * Declares one Exucecute and GetCommandString pair taking an int id, a path string and an is_top
 * flag, in that order.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBRemoveAssignedFootPrintCommand
    {
        CommandResponse Exucecute(int id, string path, bool is_top);

        string GetCommandString(int id, string path, bool is_top);
    }
}
