/*
 * Both members take an int id and a string attribute; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetAttributeCommand
    {
        CommandResponse Exucecute(int id, string attribute);
        string GetCommandString(int id, string attribute);
    }
}
