/*
 * End point for selected objects, given as separate long X and Y values.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsEndPointCommand
    {
        CommandResponse Exucecute(long endX, long endY);

        string GetCommandString(long endX, long endY);
    }
}
