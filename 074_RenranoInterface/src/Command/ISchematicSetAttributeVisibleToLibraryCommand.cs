/*
 * Both members take an int libraryId, a string attribute and a bool visible; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetAttributeVisibleToLibraryCommand
    {
        CommandResponse Exucecute(int libraryId, string attribute, bool visible);
        string GetCommandString(int libraryId, string attribute, bool visible);
    }
}
