/*
 * Pin name visibility flag for selected objects, executed or as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPinNameVisibleCommand
    {
        CommandResponse Exucecute(bool visible);

        string GetCommandString(bool visible);
    }
}
