/*
 * Both members take an int libraryId, then attribute and value strings. The two strings share a
 * type, so swapping them still compiles.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetAttributeValueToLibraryCommand
    {
        CommandResponse Exucecute(int libraryId, string attribute, string value);
        string GetCommandString(int libraryId, string attribute, string value);
    }
}
