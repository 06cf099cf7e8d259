/*
 * Both members take an int id and a string deviceID; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetDeviceIDCommand
    {
        CommandResponse Exucecute(int id, string deviceID);
        string GetCommandString(int id, string deviceID);
    }
}
