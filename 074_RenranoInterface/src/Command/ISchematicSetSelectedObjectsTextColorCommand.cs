/*
 * Text color for selected objects as a uint, executed or as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsTextColorCommand
    {
        CommandResponse Exucecute(uint color);

        string GetCommandString(uint color);
    }
}
