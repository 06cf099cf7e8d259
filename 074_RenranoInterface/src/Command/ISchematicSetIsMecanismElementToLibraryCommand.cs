/*
 * Both members take an int id and a bool is_mecanism_element; Exucecute returns a CommandResponse
 * and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetIsMecanismElementToLibraryCommand
    {
        CommandResponse Exucecute(int id, bool is_mecanism_element);
        string GetCommandString(int id, bool is_mecanism_element);
    }
}
