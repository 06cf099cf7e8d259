/*
 * Drawing order for selected objects is passed as a string, not a number or enum.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsDrawingOrderCommand
    {
        CommandResponse Exucecute(string order);

        string GetCommandString(string order);
    }
}
