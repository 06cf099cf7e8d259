/*
 * Takes the is_mecanism_element flag for selected objects, returning a CommandResponse or command
 * text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsIsMecanismElementToLibraryCommand
    {
        CommandResponse Exucecute(bool is_mecanism_element);

        string GetCommandString(bool is_mecanism_element);
    }
}
