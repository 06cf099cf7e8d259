/*
 * Takes the use_bottom_footprint flag for the object with the given int id.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetUseBottomFootprintToLibraryCommand
    {
        CommandResponse Exucecute(int id, bool use_bottom_footprint);

        string GetCommandString(int id, bool use_bottom_footprint);
    }
}
