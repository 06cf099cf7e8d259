/*
 * Both members take an int id and a long portLength; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPortLengthCommand
    {
        CommandResponse Exucecute(int id, long portLength);
        string GetCommandString(int id, long portLength);
    }
}
