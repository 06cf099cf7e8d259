/*
 * Both members take an int id and a string netName; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetNetNameCommand
    {
        CommandResponse Exucecute(int id, string netName);
        string GetCommandString(int id, string netName);
    }
}
