/*
 * Both members take a single bool isClockwise; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsIsClockwiseCommand
    {
        CommandResponse Exucecute(bool isClockwise);
        string GetCommandString(bool isClockwise);
    }
}
