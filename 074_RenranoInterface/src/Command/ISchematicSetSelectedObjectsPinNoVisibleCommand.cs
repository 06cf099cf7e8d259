/*
 * Pin number visibility flag for selected objects, executed or as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsPinNoVisibleCommand
    {
        CommandResponse Exucecute(bool visible);

        string GetCommandString(bool visible);
    }
}
