/*
 * Start point for selected objects, given as separate long X and Y values.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsStartPointCommand
    {
        CommandResponse Exucecute(long startX, long startY);

        string GetCommandString(long startX, long startY);
    }
}
