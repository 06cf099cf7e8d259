/*
 * Both members take a single bool underline; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsUnderlineCommand
    {
        CommandResponse Exucecute(bool underline);
        string GetCommandString(bool underline);
    }
}
