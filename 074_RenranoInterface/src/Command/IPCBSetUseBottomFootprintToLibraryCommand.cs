/*
 * Exucecute and GetCommandString both take an int id and a bool use_bottom_footprint, with
 * matching return types.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBSetUseBottomFootprintToLibraryCommand
    {
        CommandResponse Exucecute(int id, bool use_bottom_footprint);
        string GetCommandString(int id, bool use_bottom_footprint);
    }
}
