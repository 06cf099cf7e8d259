/*
 * Both members take a single long size; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsTextSizeCommand
    {
        CommandResponse Exucecute(long size);
        string GetCommandString(long size);
    }
}
