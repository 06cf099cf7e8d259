/*
 * Fill color for selected objects as a uint, for execution or command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsFilledColorCommand
    {
        CommandResponse Exucecute(uint filledColor);

        string GetCommandString(uint filledColor);
    }
}
