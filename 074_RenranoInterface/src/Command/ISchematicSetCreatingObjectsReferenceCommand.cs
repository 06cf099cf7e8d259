/*
 * Both members take a single string reference; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsReferenceCommand
    {
        CommandResponse Exucecute(string reference);
        string GetCommandString(string reference);
    }
}
