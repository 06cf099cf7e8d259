/*
 * Both members take a string attribute and a bool visible; Exucecute returns a CommandResponse and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsAttributeVisibleToLibraryCommand
    {
        CommandResponse Exucecute(string attribute, bool visible);
        string GetCommandString(string attribute, bool visible);
    }
}
