/*
 * Both members take an int id and a bool isExpansion; Exucecute returns a CommandResponse.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    public interface ISchematicSetExpansionCommand
    {
        CommandResponse Exucecute(int id, bool isExpansion);
        string GetCommandString(int id, bool isExpansion);
    }
}
