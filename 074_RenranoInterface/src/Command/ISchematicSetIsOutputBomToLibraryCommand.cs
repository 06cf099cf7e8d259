/*
 * Both members take an int id and a bool output_bom; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetIsOutputBomToLibraryCommand
    {
        CommandResponse Exucecute(int id, bool output_bom);
        string GetCommandString(int id, bool output_bom);
    }
}
