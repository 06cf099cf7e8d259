/*
 * Takes an int id and returns a CommandResponse or the command text.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicUpdateDevicePortWithIDCommand
    {
        CommandResponse Exucecute(int id);

        string GetCommandString(int id);
    }
}
