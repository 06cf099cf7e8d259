/*
 * Radius r for selected objects as a long, executed or as text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsRadiusCommand
    {
        CommandResponse Exucecute(long r);

        string GetCommandString(long r);
    }
}
