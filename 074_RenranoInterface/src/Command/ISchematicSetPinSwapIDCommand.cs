/*
 * Both members take an int id and a string pinSwapId; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPinSwapIDCommand
    {
        CommandResponse Exucecute(int id, string pinSwapId);
        string GetCommandString(int id, string pinSwapId);
    }
}
