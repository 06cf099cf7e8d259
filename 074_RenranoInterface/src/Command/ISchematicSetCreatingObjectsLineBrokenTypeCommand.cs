/*
 * Both members take only a LineBrokenType from Renrano.Type; Exucecute returns a CommandResponse
 * and GetCommandString returns a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsLineBrokenTypeCommand
    {
        CommandResponse Exucecute(LineBrokenType lineBrokenType);
        string GetCommandString(LineBrokenType lineBrokenType);
    }
}
