/*
 * Visibility flag for selected objects, returned as a CommandResponse or command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsVisibleCommand
    {
        CommandResponse Exucecute(bool visible);

        string GetCommandString(bool visible);
    }
}
