/*
 * Start angle as a long for the object with the given int id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetStartAngleCommand
    {
        CommandResponse Exucecute(int id, long startAngle);

        string GetCommandString(int id, long startAngle);
    }
}
