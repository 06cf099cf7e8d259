/*
 * Both members take a single string text; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsTextCommand
    {
        CommandResponse Exucecute(string text);
        string GetCommandString(string text);
    }
}
