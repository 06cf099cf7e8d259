/*
 * Both members take three strings in order: instanceId, top_active_path and bottom_active_path.
 * Because all three share a type, misordered calls still compile.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetActiveFootPrintToLibraryCommand
    {
        CommandResponse Exucecute(string instanceId, string top_active_path, string bottom_active_path);
        string GetCommandString(string instanceId, string top_active_path, string bottom_active_path);
    }
}
