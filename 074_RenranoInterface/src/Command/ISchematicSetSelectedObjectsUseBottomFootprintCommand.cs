/*
 * Takes the use_bottom_footprint flag for selected objects, returning a response or command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsUseBottomFootprintCommand
    {
        CommandResponse Exucecute(bool use_bottom_footprint);

        string GetCommandString(bool use_bottom_footprint);
    }
}
