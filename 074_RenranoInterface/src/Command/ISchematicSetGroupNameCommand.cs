/*
 * Both members take an int id and a string group_name; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetGroupNameCommand
    {
        CommandResponse Exucecute(int id, string group_name);
        string GetCommandString(int id, string group_name);
    }
}
