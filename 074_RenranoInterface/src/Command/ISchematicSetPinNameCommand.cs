/*
 * Both members take an int id and a string pinName; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPinNameCommand
    {
        CommandResponse Exucecute(int id, string pinName);
        string GetCommandString(int id, string pinName);
    }
}
