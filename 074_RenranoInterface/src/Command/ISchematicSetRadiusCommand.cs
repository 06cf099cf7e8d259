/*
 * Both members take an int id and a long r; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetRadiusCommand
    {
        CommandResponse Exucecute(int id, long r);
        string GetCommandString(int id, long r);
    }
}
