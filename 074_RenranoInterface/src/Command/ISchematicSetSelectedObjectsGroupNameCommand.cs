/*
 * Group name string for selected objects, executed or turned into command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsGroupNameCommand
    {
        CommandResponse Exucecute(string group_name);

        string GetCommandString(string group_name);
    }
}
