/*
 * Grid visibility flag, returned as a CommandResponse or as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetVisibleGridCommand
    {
        CommandResponse Exucecute(bool visible_grid);

        string GetCommandString(bool visible_grid);
    }
}
