/*
 * Both members take a single bool bold; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsBoldCommand
    {
        CommandResponse Exucecute(bool bold);
        string GetCommandString(bool bold);
    }
}
