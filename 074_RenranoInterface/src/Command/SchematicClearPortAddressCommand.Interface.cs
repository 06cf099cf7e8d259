/*
 * Both members take no arguments: Exucecute returns a CommandResponse, GetCommandString a string.
 */
using Renrano.Type;
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicClearPortAddressCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
