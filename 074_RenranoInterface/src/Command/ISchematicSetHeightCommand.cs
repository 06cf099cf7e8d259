/*
 * Both members take an int id and a long height; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetHeightCommand
    {
        CommandResponse Exucecute(int id, long height);
        string GetCommandString(int id, long height);
    }
}
