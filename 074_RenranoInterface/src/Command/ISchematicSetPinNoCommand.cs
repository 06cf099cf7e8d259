/*
 * Both members take an int id and a string PinNo; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetPinNoCommand
    {
        CommandResponse Exucecute(int id, string PinNo);
        string GetCommandString(int id, string PinNo);
    }
}
