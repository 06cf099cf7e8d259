/*
 * Both members take an int id, then long endX and long endY; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetEndPointCommand
    {
        CommandResponse Exucecute(int id, long endX, long endY);
        string GetCommandString(int id, long endX, long endY);
    }
}
