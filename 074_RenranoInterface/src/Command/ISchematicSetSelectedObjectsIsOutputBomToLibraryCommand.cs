/*
 * Takes the output_bom flag for selected objects, returning a response or command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsIsOutputBomToLibraryCommand
    {
        CommandResponse Exucecute(bool output_bom);

        string GetCommandString(bool output_bom);
    }
}
