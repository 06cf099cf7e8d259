/*
 * Enable flag for selected objects, returned as a CommandResponse or command string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetSelectedObjectsEnableCommand
    {
        CommandResponse Exucecute(bool enable);

        string GetCommandString(bool enable);
    }
}
