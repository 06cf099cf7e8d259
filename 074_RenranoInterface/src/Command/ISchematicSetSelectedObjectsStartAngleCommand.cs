/*
 * Start angle for selected objects as a long, executed or as text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsStartAngleCommand
    {
        CommandResponse Exucecute(long startAngle);

        string GetCommandString(long startAngle);
    }
}
