/*
 * Keyed by an int id, it takes a path and a top-side flag, optionally with a footprint_name string
 * between them, returning a CommandResponse or a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface IPCBAddAssignedFootPrintCommand
    {
        CommandResponse Exucecute(int id, string path, bool is_top);
        string GetCommandString(int id, string path, bool is_top);
        CommandResponse Exucecute(int id, string path, string footprint_name, bool is_top);
        string GetCommandString(int id, string path, string footprint_name, bool is_top);
    }
}
