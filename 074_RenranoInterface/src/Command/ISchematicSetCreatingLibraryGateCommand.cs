/*
 * Both members take a single int index; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingLibraryGateCommand
    {
        CommandResponse Exucecute(int index);
        string GetCommandString(int index);
    }
}
