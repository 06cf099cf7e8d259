/*
 * Declares one Exucecute and GetCommandString pair taking an int id and then two path strings.
 * top_active_path comes before bottom_active_path, and since both are strings, swapping them
 * compiles without complaint.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetActiveFootprintToLibraryCommand
    {
        CommandResponse Exucecute(int id, string top_active_path, string bottom_active_path);

        string GetCommandString(int id, string top_active_path, string bottom_active_path);
    }
}
