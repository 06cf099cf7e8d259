/*
 * Takes a CircleType for selected objects, returning a CommandResponse or the command text.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsCircleTypeCommand
    {
        CommandResponse Exucecute(CircleType circleType);

        string GetCommandString(CircleType circleType);
    }
}
