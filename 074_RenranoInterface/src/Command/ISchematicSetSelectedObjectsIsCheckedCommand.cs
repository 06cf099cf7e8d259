/*
 * Checked flag for selected objects, executed or formatted as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsIsCheckedCommand
    {
        CommandResponse Exucecute(bool is_chekced);

        string GetCommandString(bool is_chekced);
    }
}
