/*
 * Both members take a single string layer; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsLayerCommand
    {
        CommandResponse Exucecute(string layer);
        string GetCommandString(string layer);
    }
}
