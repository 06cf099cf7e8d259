/*
 * Both members take an int id and a string reference; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetReferenceCommand
    {
        CommandResponse Exucecute(int id, string reference);
        string GetCommandString(int id, string reference);
    }
}
