/*
 * Both members take an int id and a string instanceID; Exucecute returns a CommandResponse and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetInstanceIDCommand
    {
        CommandResponse Exucecute(int id, string instanceID);
        string GetCommandString(int id, string instanceID);
    }
}
