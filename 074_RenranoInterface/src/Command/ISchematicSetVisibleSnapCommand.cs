/*
 * Snap visibility flag, returned as a CommandResponse or as command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetVisibleSnapCommand
    {
        CommandResponse Exucecute(bool visible_snap);

        string GetCommandString(bool visible_snap);
    }
}
