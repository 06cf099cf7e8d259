/*
 * Both members take only a CircleType from Renrano.Type, with no id; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCreatingObjectsCircleTypeCommand
    {
        CommandResponse Exucecute(CircleType circleType);
        string GetCommandString(CircleType circleType);
    }
}
