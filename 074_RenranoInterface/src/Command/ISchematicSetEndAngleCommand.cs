/*
 * Both members take an int id and a long endAngle; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetEndAngleCommand
    {
        CommandResponse Exucecute(int id, long endAngle);
        string GetCommandString(int id, long endAngle);
    }
}
