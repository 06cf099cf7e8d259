/*
 * Both members take an int id and a CircleType from Renrano.Type; Exucecute returns a
 * CommandResponse.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetCircleTypeCommand
    {
        CommandResponse Exucecute(int id, CircleType circleType);
        string GetCommandString(int id, CircleType circleType);
    }
}
