/*
 * Both members take an int id and a bool isClockwise; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetIsClockwiseCommand
    {
        CommandResponse Exucecute(int id, bool isClockwise);
        string GetCommandString(int id, bool isClockwise);
    }
}
