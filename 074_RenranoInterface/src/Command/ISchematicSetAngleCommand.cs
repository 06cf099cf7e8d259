/*
 * Both members take an int id and a long angle; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetAngleCommand
    {
        CommandResponse Exucecute(int id, long angle);
        string GetCommandString(int id, long angle);
    }
}
