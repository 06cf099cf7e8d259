/*
 * Exucecute and GetCommandString both take a libraryInstanceID string and an is_top flag.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicClearAssignedFootprintCommand
    {
        CommandResponse Exucecute(string libraryInstanceID, bool is_top);
        string GetCommandString(string libraryInstanceID, bool is_top);
    }
}
