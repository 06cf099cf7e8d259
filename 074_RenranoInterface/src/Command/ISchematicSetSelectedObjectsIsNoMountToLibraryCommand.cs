/*
 * Takes the is_nomount flag for selected objects, returning a response or command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsIsNoMountToLibraryCommand
    {
        CommandResponse Exucecute(bool is_nomount);

        string GetCommandString(bool is_nomount);
    }
}
