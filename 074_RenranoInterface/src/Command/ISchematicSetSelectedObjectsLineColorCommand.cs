/*
 * Line color for selected objects as a uint, executed or as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsLineColorCommand
    {
        CommandResponse Exucecute(uint lineColor);

        string GetCommandString(uint lineColor);
    }
}
