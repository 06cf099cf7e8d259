/*
 * Both members take an int id and a string layer; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetLayerCommand
    {
        CommandResponse Exucecute(int id, string layer);
        string GetCommandString(int id, string layer);
    }
}
