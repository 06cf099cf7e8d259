/*
 * Both members take an int id and a bool isConnected; Exucecute returns a CommandResponse and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPinPointConnectedCommand
    {
        CommandResponse Exucecute(int id, bool isConnected);
        string GetCommandString(int id, bool isConnected);
    }
}
