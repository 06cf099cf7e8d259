/*
 * End angle for selected objects as a long; the response and text forms share it.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsEndAngleCommand
    {
        CommandResponse Exucecute(long endAngle);

        string GetCommandString(long endAngle);
    }
}
