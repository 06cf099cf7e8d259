/*
 * Both members take an int id and a bool bold; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetBoldCommand
    {
        CommandResponse Exucecute(int id, bool bold);
        string GetCommandString(int id, bool bold);
    }
}
