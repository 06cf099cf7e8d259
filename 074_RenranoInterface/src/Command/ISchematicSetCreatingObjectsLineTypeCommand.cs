/*
 * Both members take only a LineType from Renrano.Type; Exucecute returns a CommandResponse.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsLineTypeCommand
    {
        CommandResponse Exucecute(LineType lineType);
        string GetCommandString(LineType lineType);
    }
}
